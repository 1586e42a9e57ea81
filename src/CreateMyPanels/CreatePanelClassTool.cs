/*
 * Builds the AutoCAD ribbon panels for a drawing toolbar: basic drawing, modify, measurement,
 * display, other tools and 3D modelling. Each Create…Panel method makes a RibbonPanel with a
 * titled RibbonPanelSource and fills it with buttons from CreateButton or CreateSmallButton.
 * Several buttons are grouped into RibbonRowPanel columns, and RibbonSeparator items divide the
 * columns. Every button runs through a new AddCommandHandler, and its CommandParameter is the
 * command name plus a trailing space. The methods share no state and can be called in any order,
 * but each call builds new panel, button and handler objects rather than returning cached ones.
 */
using Autodesk.Windows;
using AutoCADToolPalette;
using System.Windows.Media;

namespace CreateMyPanels
{
    /// <summary>
    /// A static factory with no fields, so the panel builders do not depend on each other.
    /// </summary>
    internal class CreatePanelClassTool
    {
        /// <summary>
        /// 过度的Panel面板添加了一个RowBreak元素, 来让基础面板占用两列 
        /// </summary>
        public static RibbonPanel CreateBasePicDrawnPanel()
        {

            // Source is assigned before anything else because the title and every item below are
            // reached through panel.Source.
            RibbonPanel panel = new RibbonPanel();
            panel.Source = new RibbonPanelSource();
            panel.Source.Title = "基础";
            // Large buttons get null for the normal-size image and only a large image. The "\n" in
            // the label splits the text over two lines under the icon.
            var panelButton = CreateButton("直线\n绘制", "SCToolBarCreateLine", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_base_1));
            panel.Source.Items.Add(panelButton);

            // The split button is built by hand instead of through CreateButton because it holds
            // drop-down items. It still uses the same large size, image and handler settings as
            // CreateButton.
            var panelSplitButton = new RibbonSplitButton();
            panelSplitButton.Text = "创建\n文字";
            panelSplitButton.ShowText = true;
            panelSplitButton.LargeImage = ImageHelper.ImageSourceForBitmap(Resources.Tool_base_2);
            panelSplitButton.ShowImage = true;
            panelSplitButton.Size = RibbonItemSize.Large;
            panelSplitButton.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelSplitButton.CommandHandler = new AddCommandHandler();
            // A click on the split button itself runs this command, while the two items in its
            // drop-down carry their own parameters.
            panelSplitButton.CommandParameter = "SCToolBarCreateText ";
            // Both drop-down entries use CreateButton, so each carries its own trailing-space
            // command parameter and its own handler instance.
            var normalTextButton = CreateButton("创建\n文字", "SCToolBarCreateText", System.Windows.Controls.Orientation.Horizontal, null, 
                ImageHelper.ImageSourceForBitmap(Resources.Tool_base_2));
            var threeDTextButton = CreateButton("立体\n文字", "SCToolBarCreate3DText", System.Windows.Controls.Orientation.Horizontal, null, 
                ImageHelper.ImageSourceForBitmap(Resources.Tool_base_6));
            // The drop-down lists the entries in the order they are added, so the plain text
            // command comes first and the 3D text command second.
            panelSplitButton.Items.Add(normalTextButton);
            panelSplitButton.Items.Add(threeDTextButton);
            panel.Source.Items.Add(panelSplitButton);

            // Items added after a RibbonPanelBreak go into the panel's slide-out area, not the
            // always-visible row. Here that means the rectangle, circle and arc buttons.
            panel.Source.Items.Add(new RibbonPanelBreak());

            // These three buttons are large-size but horizontal, and they are separated by
            // RibbonRowBreak items. In the slide-out they therefore stack as three rows rather
            // than sitting side by side.
            var panelButton1 = CreateButton("矩形", "SCToolBarCreateRec", System.Windows.Controls.Orientation.Horizontal, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_base_3));
            var panelButton2 = CreateButton("圆形", "SCToolBarCreateCir", System.Windows.Controls.Orientation.Horizontal, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_base_4));
            var panelButton3 = CreateButton("圆弧", "SCToolBarCreateArc", System.Windows.Controls.Orientation.Horizontal, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_base_5));
            panel.Source.Items.Add(panelButton1);
            panel.Source.Items.Add(new RibbonRowBreak());
            panel.Source.Items.Add(panelButton2);
            panel.Source.Items.Add(new RibbonRowBreak());
            panel.Source.Items.Add(panelButton3);
            return panel;
        }

        /// <summary>
        /// 创建修改面板
        /// </summary>
        public static RibbonPanel CreateModifyPanel()
        {
            RibbonPanel panel = new RibbonPanel();
            panel.Source = new RibbonPanelSource();
            panel.Source.Title = "修改";

            // This single vertical large button forms the first column of the modify panel, before
            // the first separator.
            var panelButton1 = CreateButton("偏移", "SCToolBarOffsetObject", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_1));

            // A RibbonRowPanel needs its own RibbonSubPanelSource. The sub-source is kept in a
            // local variable so the buttons can be added to it after it has been attached to the
            // row panel.
            RibbonRowPanel rowPanel1 = new RibbonRowPanel();
            RibbonSubPanelSource rowPanelSource1 = new RibbonSubPanelSource();
            rowPanel1.Source = rowPanelSource1;
            // Small-button titles end in a space, and CreateSmallButton gives both image slots the
            // same icon.
            var rowPanelButton1 = CreateSmallButton("倒角 ", "SCToolBarChamferObject", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_2), ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_2));
            var rowPanelButton2 = CreateSmallButton("修剪 ", "SCToolBarPruningObject", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_3), ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_3));
            var rowPanelButton3 = CreateSmallButton("延伸 ", "SCToolBarExtendingObject", System.Windows.Controls.Orientation.Horizontal,
                    ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_4), ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_4));
            // The two RibbonRowBreak items put the three small buttons on separate rows, stacking
            // them in one column of the modify panel.
            rowPanelSource1.Items.Add(rowPanelButton1);
            rowPanelSource1.Items.Add(new RibbonRowBreak());
            rowPanelSource1.Items.Add(rowPanelButton2);
            rowPanelSource1.Items.Add(new RibbonRowBreak());
            rowPanelSource1.Items.Add(rowPanelButton3);


            // Move, copy, rotate and batch modify are each a full-height vertical button. Each one
            // becomes its own column, separated from its neighbours below.
            var panelButton2 = CreateButton("移动", "SCToolBarMoveObject", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_5));
            var panelButton3 = CreateButton("复制", "SCToolBarCopyObject", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_6));
            var panelButton4 = CreateButton("旋转", "SCToolBarRorateObject", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_7));
            var panelButton5 = CreateButton("批量\n修改", "SCToolBarBatchModifyObject", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_8));

            // The second row panel, holding scale and mirror, is placed at the far right, after
            // the last separator.
            RibbonRowPanel rowPanel2 = new RibbonRowPanel();
            RibbonSubPanelSource rowPanelSource2 = new RibbonSubPanelSource();
            rowPanel2.Source = rowPanelSource2;
            var rowPanelButton4 = CreateSmallButton("缩放 ", "SCToolBarScaleObject", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_9), ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_9));
            var rowPanelButton5 = CreateSmallButton("镜像 ", "SCToolBarFlipMirrorObject", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_10), ImageHelper.ImageSourceForBitmap(Resources.Tool_modify_10));

            rowPanelSource2.Items.Add(rowPanelButton4);
            rowPanelSource2.Items.Add(new RibbonRowBreak());
            rowPanelSource2.Items.Add(new RibbonRowBreak());
            rowPanelSource2.Items.Add(rowPanelButton5);

            // The order of additions to panel.Source.Items sets the left-to-right layout. It runs:
            // offset, the chamfer/trim/extend stack, move, copy, rotate, batch modify, then the
            // scale/mirror stack, with a separator between each pair.
            panel.Source.Items.Add(panelButton1);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(rowPanel1);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(panelButton2);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(panelButton3);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(panelButton4);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(panelButton5);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(rowPanel2);
            return panel;
        }

        /// <summary>
        /// 创建测量面板
        /// </summary>
        public static RibbonPanel CreateMeasurementPanel()
        {
            RibbonPanel panel = new RibbonPanel();
            panel.Source = new RibbonPanelSource();
            panel.Source.Title = "测量";

            var panelButton1 = CreateButton("直线\n标注", "SCToolBarLineDim", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_measurement_1));

            // This uses the same pattern as the modify panel: one large button on the left and a
            // column of three small buttons stacked with row breaks.
            RibbonRowPanel rowPanel1 = new RibbonRowPanel();
            RibbonSubPanelSource rowPanelSource1 = new RibbonSubPanelSource();
            rowPanel1.Source = rowPanelSource1;
            var rowPanelButton1 = CreateSmallButton("倾斜标注 ", "SCToolBarSlashDim", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_measurement_2), ImageHelper.ImageSourceForBitmap(Resources.Tool_measurement_2));
            var rowPanelButton2 = CreateSmallButton("连续标注 ", "SCToolBarContinuousDim", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_measurement_3), ImageHelper.ImageSourceForBitmap(Resources.Tool_measurement_3));
            var rowPanelButton3 = CreateSmallButton("面积标注 ", "SCToolBarAreaDim", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_measurement_4), ImageHelper.ImageSourceForBitmap(Resources.Tool_measurement_4));
            rowPanelSource1.Items.Add(rowPanelButton1);
            rowPanelSource1.Items.Add(new RibbonRowBreak());
            rowPanelSource1.Items.Add(rowPanelButton2);
            rowPanelSource1.Items.Add(new RibbonRowBreak());
            rowPanelSource1.Items.Add(rowPanelButton3);

            // Only one separator is needed, since the panel has just two columns: the large
            // dimension button and the stacked small buttons.
            panel.Source.Items.Add(panelButton1);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(rowPanel1);
            return panel;
        }

        /// <summary>
        /// 创建显示面板
        /// </summary>
        public static RibbonPanel CreateDisplayPanel()
        {
            RibbonPanel panel = new RibbonPanel();
            panel.Source = new RibbonPanelSource();
            panel.Source.Title = "显示";

            // This is the single large button of the display panel. The three visibility commands
            // follow in the stacked column.
            var panelButton1 = CreateButton("显示\n全图", "SCToolBarShowCenterImg", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_display_1));

            // The RibbonSubPanelSource is created and attached before any buttons are added to it
            // through rowPanelSource1.
            RibbonRowPanel rowPanel1 = new RibbonRowPanel();
            RibbonSubPanelSource rowPanelSource1 = new RibbonSubPanelSource();
            rowPanel1.Source = rowPanelSource1;
            var rowPanelButton1 = CreateSmallButton("孤立选择 ", "SCToolBarIsolateChoice", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_display_2), ImageHelper.ImageSourceForBitmap(Resources.Tool_display_2));
            var rowPanelButton2 = CreateSmallButton("隐藏选择 ", "SCToolBarHideObject", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_display_3), ImageHelper.ImageSourceForBitmap(Resources.Tool_display_3));
            var rowPanelButton3 = CreateSmallButton("恢复可见 ", "SCToolBarRestoreVisibility", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_display_4), ImageHelper.ImageSourceForBitmap(Resources.Tool_display_4));
            rowPanelSource1.Items.Add(rowPanelButton1);
            rowPanelSource1.Items.Add(new RibbonRowBreak());
            rowPanelSource1.Items.Add(rowPanelButton2);
            rowPanelSource1.Items.Add(new RibbonRowBreak());
            rowPanelSource1.Items.Add(rowPanelButton3);

            // The result is two columns, the large button then the three stacked small buttons,
            // split by one separator.
            panel.Source.Items.Add(panelButton1);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(rowPanel1);
            return panel;
        }


        /// <summary>
        /// 创建其他面板
        /// </summary>
        public static RibbonPanel CreateOtherPanel()
        {
            RibbonPanel panel = new RibbonPanel();
            panel.Source = new RibbonPanelSource();
            panel.Source.Title = "其他";

            var panelButton1 = CreateButton("开启\n正交", "SCToolBarOpenOrthogonal", System.Windows.Controls.Orientation.Vertical, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_other_1));

            // Unlike the other panels, no local variable holds the sub-source here. Items are
            // reached through rowPanel1.Source, so Source must be set before the Items.Add calls
            // further down.
            RibbonRowPanel rowPanel1 = new RibbonRowPanel();
            rowPanel1.Source = new RibbonSubPanelSource(); 
            var rowPanelButton1 = CreateSmallButton("开启捕捉 ", "SCToolBarOpenCapture", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_other_2), ImageHelper.ImageSourceForBitmap(Resources.Tool_other_2));
            var rowPanelButton2 = CreateSmallButton("字体管理 ", "SCToolBarFontMananger", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_other_3), ImageHelper.ImageSourceForBitmap(Resources.Tool_other_3));
            var rowPanelButton3 = CreateSmallButton("标注管理 ", "SCToolBarDimMananger", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_other_4), ImageHelper.ImageSourceForBitmap(Resources.Tool_other_4));

            // The second column of three small buttons uses the same two-row-break layout as the
            // first.
            RibbonRowPanel rowPanel2 = new RibbonRowPanel();
            rowPanel2.Source = new RibbonSubPanelSource();
            var rowPanelButton4 = CreateSmallButton("开启尺寸 ", "SCToolBarOpenSize", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_other_5), ImageHelper.ImageSourceForBitmap(Resources.Tool_other_5));
            var rowPanelButton5 = CreateSmallButton("尺寸还原 ", "SCToolBarSizeRecovery", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_other_6), ImageHelper.ImageSourceForBitmap(Resources.Tool_other_6));
            var rowPanelButton6 = CreateSmallButton("格式刷 ", "SCToolBarFormatPainter", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_other_7), ImageHelper.ImageSourceForBitmap(Resources.Tool_other_7));
            // Each RibbonRowBreak puts the next button on a new row within its row panel, giving
            // two columns of three buttons each.
            rowPanel1.Source.Items.Add(rowPanelButton1);
            rowPanel1.Source.Items.Add(new RibbonRowBreak());
            rowPanel1.Source.Items.Add(rowPanelButton2);
            rowPanel1.Source.Items.Add(new RibbonRowBreak());
            rowPanel1.Source.Items.Add(rowPanelButton3);
            rowPanel2.Source.Items.Add(rowPanelButton4);
            rowPanel2.Source.Items.Add(new RibbonRowBreak());
            rowPanel2.Source.Items.Add(rowPanelButton5);
            rowPanel2.Source.Items.Add(new RibbonRowBreak());
            rowPanel2.Source.Items.Add(rowPanelButton6);

            // The visible part of the panel has three columns: the orthogonal toggle, the first
            // stack and the second stack, with separators between them.
            panel.Source.Items.Add(panelButton1);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(rowPanel1);
            panel.Source.Items.Add(new RibbonSeparator());
            panel.Source.Items.Add(rowPanel2);


            // Everything after this break, here only the rename-block button, appears in the
            // panel's slide-out area.
            panel.Source.Items.Add(new RibbonPanelBreak());

            // This is horizontal and large-size with no "\n" in its label, so its text stays on
            // one line.
            var panelButton2 = CreateButton("重命名块", "SCToolBarModifyBlockName", System.Windows.Controls.Orientation.Horizontal, null,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_reName));
            panel.Source.Items.Add(panelButton2);
            return panel;
        }

        /// <summary>
        /// 创建三维建模面板
        /// </summary>
        public static RibbonPanel Create3DPanel()
        {
            RibbonPanel panel = new RibbonPanel();
            panel.Source = new RibbonPanelSource();
            panel.Source.Title = "三维建模";

            // The 3D panel has no large button. Its only content is one row panel stacking the
            // union, difference and intersection buttons.
            RibbonRowPanel rowPanel1 = new RibbonRowPanel();
            rowPanel1.Source = new RibbonSubPanelSource();
            var rowPanelButton1 = CreateSmallButton("相加 ", "SCToolBarUnionSet", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_threeD_1), ImageHelper.ImageSourceForBitmap(Resources.Tool_threeD_1));
            var rowPanelButton2 = CreateSmallButton("相减 ", "SCToolBarDifferenceSet", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_threeD_2), ImageHelper.ImageSourceForBitmap(Resources.Tool_threeD_2));
            var rowPanelButton3 = CreateSmallButton("相交 ", "SCToolBarIntersectionSet", System.Windows.Controls.Orientation.Horizontal,
                ImageHelper.ImageSourceForBitmap(Resources.Tool_threeD_3), ImageHelper.ImageSourceForBitmap(Resources.Tool_threeD_3));
            rowPanel1.Source.Items.Add(rowPanelButton1);
            rowPanel1.Source.Items.Add(new RibbonRowBreak());
            rowPanel1.Source.Items.Add(rowPanelButton2);
            rowPanel1.Source.Items.Add(new RibbonRowBreak());
            rowPanel1.Source.Items.Add(rowPanelButton3);


            // The row panel is the single item of the panel source, so the panel shows one column
            // of three small buttons.
            panel.Source.Items.Add(rowPanel1);
            return panel;
        }

        /// <summary>
        /// Builds a large-size ribbon button whose click runs a new AddCommandHandler with the
        /// given command. Callers in this class pass null for normalSizeImg and supply only
        /// largeSizeImg. The orientation argument decides whether the text sits under or beside the
        /// icon. For example, CreateButton("偏移", "SCToolBarOffsetObject", Vertical, null, img)
        /// gives a large vertical button whose CommandParameter is "SCToolBarOffsetObject ".
        /// </summary>
        public static RibbonButton CreateButton(string title, string command,
            System.Windows.Controls.Orientation orientation = System.Windows.Controls.Orientation.Horizontal,
            ImageSource normalSizeImg = null,
            ImageSource largeSizeImg = null)
        {
            var button = new RibbonButton();
            button.Text = title;
            button.ShowText = true;
            // Both image properties are assigned as given, so a null argument leaves that slot
            // without an image. ShowImage is still set to true either way.
            button.Image = normalSizeImg;
            button.LargeImage = largeSizeImg;
            button.ShowImage = true;
            button.Size = RibbonItemSize.Large;
            button.Orientation = orientation;
            // Each button gets its own handler instance, and no handler is shared between buttons.
            button.CommandHandler = new AddCommandHandler();
            // A single space is always appended, so a command passed as "X" is stored as "X ". Any
            // space already at the end of command would be doubled.
            button.CommandParameter = command + " ";
            return button;
        }

        /// <summary>
        /// Builds a standard-size button for the stacked columns inside RibbonRowPanel items. It
        /// takes the same title, command and orientation arguments as CreateButton and sets its
        /// handler and trailing-space parameter the same way.
        /// </summary>
        public static RibbonButton CreateSmallButton(string title, string command,
            System.Windows.Controls.Orientation orientation = System.Windows.Controls.Orientation.Horizontal,
            ImageSource normalSizeImg = null,
            ImageSource largeSizeImg = null)
        {
            var button = new RibbonButton();
            button.Text = title;
            button.ShowText = true;
            // Both Image and LargeImage are taken from normalSizeImg, so the small button shows
            // the same icon whatever size the ribbon asks for.
            button.Image = normalSizeImg;
            button.LargeImage = normalSizeImg;
            button.ShowImage = true;
            // Standard size is what lets three of these buttons fit on top of each other within
            // the height of one large button.
            button.Size = RibbonItemSize.Standard;
            button.Orientation = orientation;
            button.CommandHandler = new AddCommandHandler();
            button.CommandParameter = command + " ";
            return button;
        }
    }
}
