// Stand-in for AutoCAD's .NET API (Autodesk.AutoCAD.ApplicationServices and EditorInput): only the
// members that the plug-in uses. The host opens a drawing by setting MdiActiveDocument; a drawing's
// command line keeps what reaches it, for the host to read: Document.SentStrings and Editor.Messages.
using System.Collections.Generic;
using System.Text;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }

    public class DocumentCollection
    {
        /// <summary>The drawing in front; null when none is open.</summary>
        public Document MdiActiveDocument { get; set; }
    }

    public class Document
    {
        public Editor Editor { get; } = new Editor();

        /// <summary>Every string sent to this drawing's command line, in order.</summary>
        public List<string> SentStrings { get; } = new List<string>();

        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            SentStrings.Add(command);
        }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor
    {
        /// <summary>All that was written to the command line.</summary>
        public StringBuilder Messages { get; } = new StringBuilder();

        public void WriteMessage(string message)
        {
            Messages.Append(message);
        }
    }
}
