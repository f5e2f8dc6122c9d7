// Stand-in for the viewer library imported as GlobeSpotterAPI and its imagery service, which can't be
// had here: in place of an image, its viewer shows what it was asked to open.
using System.Drawing;
using System.Windows.Forms;

namespace GlobeSpotterAPI
{
    public enum InitType
    {
        VIEW
    }

    public class API
    {
        /// <summary>
        /// The viewer control: a toolbar over the image area, inside a window border; it fills its parent.
        /// </summary>
        public readonly Panel gui = new Panel { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };

        readonly ToolStrip _toolBar = new ToolStrip();
        readonly Label _image = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        IAPIClient _client;
        string _srsNameViewer;
        string _srsNameAddress;
        string _addressLanguageCode;

        public API(InitType initType)
        {
            gui.Controls.Add(_image);
            gui.Controls.Add(_toolBar);
        }

        /// <summary>
        /// Keeps the client, then reports the component ready, so its settings are made, and after it the API.
        /// </summary>
        public void Initialize(IAPIClient client)
        {
            _client = client;
            client.OnComponentReady();
            client.OnAPIReady();
        }

        /// <summary>
        /// The key is for the imagery service, which isn't here: it is taken and neither made nor checked.
        /// </summary>
        public void SetAPIKey(string key) { }

        public void SetSrsNameViewer(string srsName)
        {
            _srsNameViewer = srsName;
        }

        public void SetSrsNameAddress(string srsName)
        {
            _srsNameAddress = srsName;
        }

        public void SetAdressLanguageCode(string languageCode)
        {
            _addressLanguageCode = languageCode;
        }

        public void SetViewerToolBarVisible(bool visible)
        {
            _toolBar.Visible = visible;
        }

        public void SetViewerWindowBorderVisible(bool visible)
        {
            gui.BorderStyle = visible ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        /// <summary>
        /// Shows, in the one viewer (ID 0), the input as resolved with the address language and system, and the
        /// viewer's own system, then reports the result to the client. The second argument is taken as passed;
        /// its meaning isn't known here.
        /// </summary>
        public void OpenNearestImage(string input, int number)
        {
            _image.Text = $"Nearest image to \"{input}\"\nresolved with {_addressLanguageCode}, {_srsNameAddress}\nviewer in {_srsNameViewer}";
            _client.OnOpenImageResult(input, new ViewerParameters(), 0);
        }
    }
}
