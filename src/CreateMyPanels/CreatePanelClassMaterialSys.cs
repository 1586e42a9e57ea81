/*
 * Builds the 钣金 ribbon panels: each public method returns a new RibbonPanel whose source has a
 * title and exactly one vertical button. The button comes from CreatePanelClass.CreateButton, with
 * a two-line label, a command string, and an icon. ImageHelper turns the matching Resources entry
 * into that icon's ImageSource. The methods share no state and build new objects on every call, so
 * a caller can call them again whenever it rebuilds a tab. Which tab holds the panels, and in what
 * order, is up to the caller.
 */
using Autodesk.Windows;
using AutoCADToolPalette;
using System.Windows.Controls;

namespace CreateMyPanels
{
    /// <summary>
    /// 生成钣金面板类
    /// </summary>
    internal class CreatePanelClassMaterialSys
    {
        /// <summary>
        /// 钣金图库
        /// </summary>
        public static RibbonPanel CreateLibraryPanel()
        {
            // The panel title and the button label can differ: here the title is 图库, while the
            // label adds 钣金 before it.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "图库" } };
            // The \n in the label splits it into two lines of two characters each.
            // Orientation.Vertical and the null argument go to CreateButton as they stand. The
            // icon is converted from Resources again on each call, not cached.
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("钣金\n图库", "SCMaterialSysLibrary", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysLibrary)));
            return rpanel;
        }

        /// <summary>
        /// 钣金排版
        /// </summary>
        public static RibbonPanel CreateArrangementPanel()
        {
            // Same pattern as the library panel, with its own title, command string and resource.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "排版" } };
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("钣金\n排版", "SCMaterialSysArrangement", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysArrangement)));
            return rpanel;
        }

        /// <summary>
        /// 钣金折弯
        /// </summary>
        public static RibbonPanel CreateBendingPanel()
        {
            // As above: a 折弯 title and the SCMaterialSysBending command string.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "折弯" } };
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("钣金\n折弯", "SCMaterialSysBending", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysBending)));
            return rpanel;
        }

        /// <summary>
        /// 板材库存
        /// </summary>
        public static RibbonPanel CreateSheetMetalStoragePanel()
        {
            // Here the title is the whole four-character name, and the label splits it over two
            // lines.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "板材库存" } };
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("板材\n库存", "SCMaterialSysSheetMetalStorage", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysSheetMetalStorage)));
            return rpanel;
        }

        /// <summary>
        /// 项目设置
        /// </summary>
        public static RibbonPanel CreateProjectSettingsPanel()
        {
            // Same four-character title style as 板材库存.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "项目设置" } };
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("项目\n设置", "SCMaterialSysProjectSettings", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysProjectSettings)));
            return rpanel;
        }

        /// <summary>
        /// 余料管理
        /// </summary>
        public static RibbonPanel CreateRemnantManagementPanel()
        {
            // Same four-character title style as the two panels above.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "余料管理" } };
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("余料\n管理", "SCMaterialSysRemnantManagement", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysRemnantManagement)));
            return rpanel;
        }

        /// <summary>
        /// 钣金检查
        /// </summary>
        public static RibbonPanel CreateInspectionPanel()
        {
            // The title is the shorter 检查, while the label keeps the 钣金 prefix.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "检查" } };
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("钣金\n检查", "SCMaterialSysInspection", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysInspection)));
            return rpanel;
        }

        /// <summary>
        /// 钣金打印
        /// </summary>
        public static RibbonPanel CreatePrintPanel()
        {
            // The last panel follows the same pattern; the test file checks that its resource,
            // MaterialSysPrint, starts with PNG bytes.
            var rpanel = new RibbonPanel() { Source = new RibbonPanelSource() { Title = "打印" } };
            rpanel.Source.Items.Add(CreatePanelClass.CreateButton("钣金\n打印", "SCMaterialSysPrint", Orientation.Vertical,
                null, ImageHelper.ImageSourceForBitmap(Resources.MaterialSysPrint)));
            return rpanel;
        }
    }
}
