// Stand-in for AutoCAD's .NET API (Autodesk.AutoCAD.Ribbon): only the members that the plug-in uses.
// The host makes the palette set and reloads workspaces through the two methods marked as its own.
using System;

namespace Autodesk.AutoCAD.Ribbon
{
    public static class RibbonServices
    {
        public static RibbonPaletteSet RibbonPaletteSet { get; private set; }

        public static event EventHandler RibbonPaletteSetCreated;

        /// <summary>The host's part: makes the ribbon's palette set and tells whoever listens.</summary>
        public static void CreateRibbonPaletteSet()
        {
            RibbonPaletteSet = new RibbonPaletteSet();
            RibbonPaletteSetCreated?.Invoke(null, EventArgs.Empty);
        }
    }

    public class RibbonPaletteSet
    {
        public event EventHandler WorkspaceUnloading;

        public event EventHandler WorkspaceLoaded;

        /// <summary>The host's part: unloads the current workspace and loads one.</summary>
        public void ReloadWorkspace()
        {
            WorkspaceUnloading?.Invoke(this, EventArgs.Empty);
            WorkspaceLoaded?.Invoke(this, EventArgs.Empty);
        }
    }
}
