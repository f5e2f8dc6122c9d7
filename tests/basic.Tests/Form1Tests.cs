/*
 * Form1 is checked against the stub viewer. The private _api field is read by reflection to
 * compare its gui with panel1's only control. The toolbar and border are checked after Show, and
 * the label text shows which address values reached the stub.
 */
using GlobeSpotterAPI;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace basic
{
    public class Form1Tests
    {
        /// <summary>
        /// Assert.Single fails when panel1 holds no control or more than one, so each test also
        /// checks that the viewer is panel1's only child.
        /// </summary>
        static Panel Viewer(Form1 form)
        {
            return (Panel)Assert.Single(form.Controls["panel1"].Controls);
        }

        [Fact]
        public void StartHostsTheViewerInPanel1()
        {
            using (var form = new Form1())
            {
                var api = (API)typeof(Form1).GetField("_api", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Same(api.gui, Viewer(form));
            }
        }

        [Fact]
        public void ReadyApiHidesToolBarAndBorder()
        {
            using (var form = new Form1())
            {
                // Visible reads true only when the control and all its parents are shown, so
                // without Show the next assertion would fail.
                form.Show();
                var viewer = Viewer(form);
                Assert.True(viewer.Visible);
                Assert.False(viewer.Controls.OfType<ToolStrip>().Single().Visible);
                Assert.Equal(BorderStyle.None, viewer.BorderStyle);
            }
        }

        [Fact]
        public void ViewerShowsTheImageOpenedForTheAddress()
        {
            using (var form = new Form1())
            {
                // The stub writes the input, language code, address system and viewer system on
                // three lines, so this one string pins all four values.
                Assert.Equal("Nearest image to \"5611AL 4\"\nresolved with nl, EPSG:28992\nviewer in EPSG:28992",
                    Viewer(form).Controls.OfType<Label>().Single().Text);
            }
        }
    }
}
