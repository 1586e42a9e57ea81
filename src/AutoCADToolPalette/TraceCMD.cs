/*
 * Writes diagnostic messages to the active drawing's command line, each set on its own line; a
 * message is dropped when no drawing is open.
 */
using Autodesk.AutoCAD.ApplicationServices;
using System.Text;
using Acads = Autodesk.AutoCAD.ApplicationServices.Application;

namespace AutoCADToolPalette
{
    public class TraceCMD
    {
        // 获取当前文档
        public static Document GetDoc()
        {
            return Acads.DocumentManager.MdiActiveDocument;
        }

        // 统一输出方法
        public static void Trace(string _msg)
        {
            Document doc = GetDoc();
            if (doc == null) return;

            // For the message "abc" the text written is a newline, then abc, then another newline.
            StringBuilder asFormat = new StringBuilder();
            asFormat.Append("\n");
            asFormat.Append(_msg);
            asFormat.Append("\n");
            doc.Editor.WriteMessage(asFormat.ToString());
        }
    }
}
