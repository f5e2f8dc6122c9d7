/*
 * Hosts an image viewer from the GlobeSpotterAPI library inside a Windows form and drives it
 * through callbacks. The constructor creates the API object, puts its GUI control in panel1 and
 * registers the form as the client, so the API then calls the IAPIClient methods below.
 * OnComponentReady sets the key, spatial reference systems and address language. OnAPIReady hides
 * the viewer's toolbar and border and opens an image near an address. Every other callback is
 * empty, so those events are received but ignored.
 */
using GlobeSpotterAPI;
using System.Collections.Generic;
using System.Windows.Forms;

namespace basic
{
    public partial class Form1 : Form, IAPIClient
    {
        /// <summary>
        /// Shared by the constructor and all handlers; every viewer call goes through this one
        /// instance.
        /// </summary>
        API _api;

        public Form1()
        {
            _api = new API(InitType.VIEW);
            InitializeComponent();
            // panel1 exists only after InitializeComponent, so the API's GUI control can be added
            // to it only from here on.
            panel1.Controls.Add(_api.gui);
            // Passing this registers the form as the IAPIClient that receives the API's events.
            _api.Initialize(this);
        }

        public void OnComponentReady()
        {
            _api.SetAPIKey("YOUR_API_KEY");

            // Viewer and address lookups use the same reference system, so coordinates from both
            // share one frame.
            _api.SetSrsNameViewer("EPSG:28992");
            _api.SetSrsNameAddress("EPSG:28992");
            _api.SetAdressLanguageCode("nl");
        }

        /// <summary>
        /// Left empty, so a failed start gives no message and leaves the panel blank.
        /// </summary>
        public void OnAPIFailed() { }

        public void OnAPIReady()
        {
            _api.SetViewerToolBarVisible(false);
            _api.SetViewerWindowBorderVisible(false);
            // Looks up the address text and opens the image nearest to it.
            _api.OpenNearestImage("5611AL 4", 1);
        }

        public void OnOpenImageFailed(string input, ViewerParameters viewDir, uint viewerID) { }

        public void OnOpenImageResult(string input, ViewerParameters viewDir, uint viewerID) { }

        public void OnImageChanged(uint viewerID) { }

        public void OnImagePreviewCompleted(uint viewerID) { }

        public void OnImageSegmentLoaded(uint viewerID) { }

        public void OnImageCompleted(uint viewerID) { }

        public void OnImageFailed(uint viewerID) { }

        public void OnViewLoaded(uint viewerID) { }

        public void OnViewChanged(uint viewerID, double yaw, double pitch, double hFov)
        {
        }

        public void OnWfsFeatureClicked(Dictionary<string, string> feature)
        {
        }

        public void OnFocusPointChanged(double x, double y, double z) { }

        public void OnViewClicked(uint viewerID, double[] mouseCoords) { }

        public void OnMarkerClicked(uint viewerID, uint drawingID, double[] markerCoords) { }

        public void OnEntityDataChanged(uint entityID, EntityData data) { }

        public void OnEntityFocusChanged(int entityID, EntityData data) { }

        public void OnViewerWindowResized(uint viewerID, uint w, uint h) { }

        public void OnViewerActive(uint viewerID) { }

        public void OnViewerWindowMoved(uint viewerID, int x, int y) { }

        public void OnViewerInactive(uint viewerID) { }

        public void OnViewerWindowMaximized(uint viewerID, uint w, uint h) { }

        public void OnViewerWindowRestored(uint viewerID, int x, int y, uint w, uint h) { }

        public void OnMeasurementCreated(uint entityID, string entityType) { }

        public void OnMeasurementModeChanged(uint mode)
        {
        }

        public void OnmeasurementClosed(uint entityID, EntityData data)
        {
        }

        public void OnMeasurementUpdated(uint entityID, EntityData data) { }

        public void OnMeasurementOpened(uint entityID, EntityData data)
        {
        }

        public void OnMeasurementCanceled(uint entityID) { }

        public void OnObservationAdded(uint entityID, string[] directions) { }

        public void OnObservationRemoved(uint entityID) { }

        public void OnObservationUpdated(uint entityID, string[] directions) { }

        public void OnViewerAdded(uint viewerID)
        {
        }

        public void OnViewerRemoved(uint viewerID)
        {
        }

        public void OnMaxViewers(uint maxViewers)
        {
        }

        /// <summary>
        /// The designer wires this to panel1.Paint; it draws nothing, leaving the panel's content
        /// to the hosted viewer control.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
