// Stand-in for the viewer library imported as GlobeSpotterAPI and its imagery service, which can't be
// had here: the callbacks its client implements, as Form1 names them.
using System.Collections.Generic;

namespace GlobeSpotterAPI
{
    public class ViewerParameters
    {
    }

    public class EntityData
    {
    }

    public interface IAPIClient
    {
        void OnComponentReady();
        void OnAPIFailed();
        void OnAPIReady();
        void OnOpenImageFailed(string input, ViewerParameters viewDir, uint viewerID);
        void OnOpenImageResult(string input, ViewerParameters viewDir, uint viewerID);
        void OnImageChanged(uint viewerID);
        void OnImagePreviewCompleted(uint viewerID);
        void OnImageSegmentLoaded(uint viewerID);
        void OnImageCompleted(uint viewerID);
        void OnImageFailed(uint viewerID);
        void OnViewLoaded(uint viewerID);
        void OnViewChanged(uint viewerID, double yaw, double pitch, double hFov);
        void OnWfsFeatureClicked(Dictionary<string, string> feature);
        void OnFocusPointChanged(double x, double y, double z);
        void OnViewClicked(uint viewerID, double[] mouseCoords);
        void OnMarkerClicked(uint viewerID, uint drawingID, double[] markerCoords);
        void OnEntityDataChanged(uint entityID, EntityData data);
        void OnEntityFocusChanged(int entityID, EntityData data);
        void OnViewerWindowResized(uint viewerID, uint w, uint h);
        void OnViewerActive(uint viewerID);
        void OnViewerWindowMoved(uint viewerID, int x, int y);
        void OnViewerInactive(uint viewerID);
        void OnViewerWindowMaximized(uint viewerID, uint w, uint h);
        void OnViewerWindowRestored(uint viewerID, int x, int y, uint w, uint h);
        void OnMeasurementCreated(uint entityID, string entityType);
        void OnMeasurementModeChanged(uint mode);
        void OnmeasurementClosed(uint entityID, EntityData data);
        void OnMeasurementUpdated(uint entityID, EntityData data);
        void OnMeasurementOpened(uint entityID, EntityData data);
        void OnMeasurementCanceled(uint entityID);
        void OnObservationAdded(uint entityID, string[] directions);
        void OnObservationRemoved(uint entityID);
        void OnObservationUpdated(uint entityID, string[] directions);
        void OnViewerAdded(uint viewerID);
        void OnViewerRemoved(uint viewerID);
        void OnMaxViewers(uint maxViewers);
    }
}
