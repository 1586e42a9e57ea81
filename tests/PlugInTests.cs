using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.Windows;
using AutoCADToolPalette;
using Xunit;

namespace AutoCADToolPalette.Tests
{
    /// <summary>
    /// What the plug-in does where WPF is missing: messages and button clicks reaching the
    /// active drawing's command line. One class, since all of it goes through the host's one
    /// active drawing.
    /// </summary>
    public class PlugInTests
    {
        /// <summary>
        /// Replacing the active drawing gives each test empty Messages and SentStrings, whatever
        /// earlier tests left behind.
        /// </summary>
        private static Document OpenDrawing()
        {
            var doc = new Document();
            Application.DocumentManager.MdiActiveDocument = doc;
            return doc;
        }

        [Fact]
        public void TraceWritesTheMessageFramedByLineBreaksToTheActiveDrawing()
        {
            var doc = OpenDrawing();

            TraceCMD.Trace("Class1.Initialize");

            Assert.Equal("\nClass1.Initialize\n", doc.Editor.Messages.ToString());
        }

        [Fact]
        public void TraceWithNoDrawingOpenWritesNothingAndDoesNotThrow()
        {
            var doc = OpenDrawing();
            // The drawing is opened first and then closed, so the assertion can show that nothing
            // reached it once no drawing was active.
            Application.DocumentManager.MdiActiveDocument = null;

            TraceCMD.Trace("dropped");

            Assert.Equal("", doc.Editor.Messages.ToString());
        }

        [Fact]
        public void ClickOnAButtonSendsItsCommandStringUnchanged()
        {
            var doc = OpenDrawing();
            var button = new RibbonButton { CommandHandler = new AddCommandHandler(), CommandParameter = "SCOpenDevicePic " };

            button.CommandHandler.Execute(button);

            Assert.Equal(new[] { "SCOpenDevicePic " }, doc.SentStrings);
        }

        [Fact]
        public void ExecuteSendsNothingForANonCommandItemOrWithNoDrawingOpen()
        {
            var doc = OpenDrawing();
            var handler = new AddCommandHandler();

            // A bare string and a RibbonSeparator are both refused while the drawing is open. The
            // third call is refused only because no drawing is active.
            handler.Execute("SCOpenDevicePic ");
            handler.Execute(new RibbonSeparator());
            Application.DocumentManager.MdiActiveDocument = null;
            handler.Execute(new RibbonButton { CommandHandler = handler, CommandParameter = "SCOpenDevicePic " });

            Assert.Empty(doc.SentStrings);
        }

        [Fact]
        public void ResourcesHoldTheIconsPngBytes()
        {
            // Only the first eight bytes are compared, enough to show that each resource holds PNG
            // data.
            var png = new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A };

            Assert.Equal(png, Resources.devicePic.Take(8));
            Assert.Equal(png, Resources.MaterialSysPrint.Take(8));
        }
    }
}
