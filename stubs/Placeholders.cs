// Stand-in for AutoCAD's .NET API: namespaces that the plug-in imports and calls nothing from, each
// with one empty type so that it exists.
namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Database { }
}

namespace Autodesk.AutoCAD.Colors
{
    public class Color { }
}

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d { }
}

namespace Autodesk.AutoCAD.Windows.ToolPalette
{
    public class ToolPalette { }

    public class ToolPaletteSet { }
}

namespace Autodesk.AutoCAD.Windows.ToolPalette.Actions
{
    public class ToolPaletteAction { }
}
