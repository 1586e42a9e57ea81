// Stand-in for AutoCAD's .NET ribbon API (Autodesk.Windows): only the members that the
// plug-in uses. Nothing is drawn; the host makes the ribbon appear by setting ComponentManager.Ribbon
// and calling RaiseItemInitialized. Image and Orientation values are kept in object fields, so that
// these classes still load where PresentationCore and PresentationFramework are missing (Mono).
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        /// <summary>The ribbon; null until the host shows it.</summary>
        public static RibbonControl Ribbon { get; set; }

        public static event EventHandler<RibbonItemEventArgs> ItemInitialized;

        /// <summary>The host's part: tells whoever listens that a ribbon item has been initialized.</summary>
        public static void RaiseItemInitialized()
        {
            ItemInitialized?.Invoke(null, new RibbonItemEventArgs());
        }
    }

    public class RibbonItemEventArgs : EventArgs { }

    public class RibbonControl
    {
        private RibbonTab activeTab;

        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        /// <summary>A tab taken off the ribbon is no longer the active one.</summary>
        public RibbonTab ActiveTab
        {
            get { return Tabs.Contains(activeTab) ? activeTab : null; }
            set { activeTab = value; }
        }

        /// <summary>The dispatcher of the thread that made the ribbon, as for any WPF control.</summary>
        public Dispatcher Dispatcher { get; } = Dispatcher.CurrentDispatcher;

        /// <summary>Nothing to lay out: the stand-in draws no ribbon.</summary>
        public void UpdateLayout() { }
    }

    public class RibbonTab
    {
        public string Title { get; set; }

        public string Id { get; set; }

        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Title { get; set; }

        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class RibbonSubPanelSource : RibbonPanelSource { }

    public enum RibbonItemSize
    {
        Standard,
        Large
    }

    public class RibbonItem
    {
        private object image;
        private object largeImage;

        public string Text { get; set; }

        public bool ShowText { get; set; }

        public bool ShowImage { get; set; }

        public RibbonItemSize Size { get; set; }

        public ImageSource Image
        {
            get { return (ImageSource)image; }
            set { image = value; }
        }

        public ImageSource LargeImage
        {
            get { return (ImageSource)largeImage; }
            set { largeImage = value; }
        }
    }

    /// <summary>An item that, when clicked, calls CommandHandler.Execute with the item itself.</summary>
    public class RibbonCommandItem : RibbonItem
    {
        public ICommand CommandHandler { get; set; }

        public object CommandParameter { get; set; }
    }

    public class RibbonButton : RibbonCommandItem
    {
        private object orientation;

        public Orientation Orientation
        {
            get { return orientation == null ? default : (Orientation)orientation; }
            set { orientation = value; }
        }
    }

    public class RibbonSplitButton : RibbonButton
    {
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    /// <summary>Stacks the items of its source in rows, one row for each RibbonRowBreak.</summary>
    public class RibbonRowPanel : RibbonItem
    {
        public RibbonSubPanelSource Source { get; set; }
    }

    public class RibbonRowBreak : RibbonItem { }

    public class RibbonSeparator : RibbonItem { }

    public class RibbonPanelBreak : RibbonItem { }
}
