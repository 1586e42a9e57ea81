/*
 * Builds the AutoCAD ribbon panels for this tool. Each static Create...Panel method makes a new
 * RibbonPanel, gives it a titled RibbonPanelSource, and fills that source with large buttons,
 * split buttons and stacked row panels in on-screen order. Every clickable item is wired the same
 * way: a new AddCommandHandler, plus a CommandParameter that holds a command name followed by one
 * space. CreateButton and CreateSmallButton are the shared factories for Large and Standard items.
 * Split-button faces are built inline and carry their own hand-typed copy of a dropdown entry's
 * command. No state is kept between calls, so each call returns an independent panel that is not
 * attached to anything until a caller places it.
 */
using AutoCADToolPalette;
using System.Windows.Controls;

namespace CreateMyPanels
{
    /// <summary>
    /// 生成面板类
    /// </summary>
    class CreatePanelClass
    {
        /// <summary>
        /// 图库管理
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreatePicManagePanel()
        {
            #region 图库管理
            // The panel is only a container. Its title and every visible item come from the source
            // assigned to panel.Source, so new items must go into source.Items and not onto the
            // panel.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            // The Title set here is the caption shown under the panel. Each method creates its own
            // source, so the title is never shared between panels.
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "图库管理"
            };
            // The source can be assigned before it is filled, because the panel keeps a reference
            // to this same object. Items added to source.Items afterwards still appear on the
            // panel.
            panel.Source = source;
            // 创建按钮
            Autodesk.Windows.RibbonButton btn1 = CreateButton("设备\n图库", "SCOpenDevicePic", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.devicePic));
            // Top-level items appear in the order they are added to source.Items. Reordering these
            // Add calls reorders the buttons on screen.
            source.Items.Add(btn1);
            // Only the large image is passed. CreateButton copies its normalSizeImg argument, here
            // null, straight into Image with no fallback, so this button's small Image stays null.
            Autodesk.Windows.RibbonButton btn11 = CreateButton("我的\n图库", "SCOpenmyLiberyPic", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ElectronLibrary));
            source.Items.Add(btn11);
            // 创建按钮
            Autodesk.Windows.RibbonButton btn12 = CreateButton("机电\n图库", "SCOpenElectronPic", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.myLiberay));
            // After the three library buttons, the only remaining top-level item in this panel is
            // the split button added at the end.
            source.Items.Add(btn12);
            // 新增设备
            Autodesk.Windows.RibbonSplitButton btn2 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "新增\n设备",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.addDevice),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCEntryDevice ",
            };
            // 新增设备
            Autodesk.Windows.RibbonButton btn21 = CreateButton("新增\n设备", "SCEntryDevice", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.addDevice));
            // 新增临时设备
            Autodesk.Windows.RibbonButton btn22 = CreateButton("临时\n设备", "SCTemporaryDeviceCreate", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.addDevice));
            // 组合设备
            Autodesk.Windows.RibbonButton btn23 = CreateButton("组合\n设备", "SCCombinationDevice", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.tempDevice));
            Autodesk.Windows.RibbonButton btn24 = CreateButton("删除\n配件", "SCDeleteCombinateEquipmentPart", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeletePart));
            // The four entries form the split button's dropdown in this order. The face's
            // CommandParameter "SCEntryDevice " was typed by hand to match what CreateButton
            // builds for btn21. Renaming that command means editing both strings, or the face and
            // the first entry send different commands.
            btn2.Items.Add(btn21);
            btn2.Items.Add(btn22);
            btn2.Items.Add(btn23);
            btn2.Items.Add(btn24);

            // The split button is added last, so it sits to the right of the three library
            // buttons.
            source.Items.Add(btn2);
            #endregion
            // The panel is returned unattached, with four top-level items: three large buttons and
            // one split button.
            return panel;
        }
        /// <summary>
        /// 显示管理
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreateShowManagePanel()
        {
            #region 显示管理
            // Built the same way as the library panel: a fresh panel and source on every call,
            // here titled 显示.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "显示"
            };
            panel.Source = source;
            // 显示机电
            Autodesk.Windows.RibbonButton btn1 = CreateButton("显示\n机电", "SCShowLegend", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showLegend));
            // The four show/hide buttons are added one by one, directly after each is created, so
            // each sits on the main face of the panel in creation order.
            source.Items.Add(btn1);
            // 隐藏机电
            Autodesk.Windows.RibbonButton btn11 = CreateButton("隐藏\n机电", "SCHideLegend", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.hideLegend));
            source.Items.Add(btn11);
            // 显示设备
            Autodesk.Windows.RibbonButton btn12 = CreateButton("显示\n设备", "SCShowDevice", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showDevice));
            source.Items.Add(btn12);
            // 隐藏设备
            Autodesk.Windows.RibbonButton btn13 = CreateButton("隐藏\n设备", "SCHideDevice", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.hideDvice));
            source.Items.Add(btn13);
            // 图层管理
            Autodesk.Windows.RibbonSplitButton btn2 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "图层\n管理",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.layerManage),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SC_LAYER_MANAGER_WIN_Show ",
            };
            // 图层管理
            Autodesk.Windows.RibbonButton btn21 = CreateButton("图层\n管理", "SC_LAYER_MANAGER_WIN_Show", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.layerManage));
            // 切换图层
            Autodesk.Windows.RibbonButton btn22 = CreateButton("切换\n图层", "SC_CHANGE_LAYER_WIN_Show", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.setLayerManage));
            // The layer split button's face sends "SC_LAYER_MANAGER_WIN_Show ", the same string
            // CreateButton gives btn21. btn22 can only be reached from the dropdown.
            btn2.Items.Add(btn21);
            btn2.Items.Add(btn22);

            // The layer split button is the last item placed before the panel break, so it stays
            // on the panel's main face.
            source.Items.Add(btn2);
            // Items added after a RibbonPanelBreak belong to the panel's slide-out (expanded)
            // part. The five trade-specific display buttons below therefore appear only when the
            // panel is expanded, while the show/hide buttons and the layer split button stay
            // visible.
            Autodesk.Windows.RibbonPanelBreak btn3 = new Autodesk.Windows.RibbonPanelBreak();
            source.Items.Add(btn3);
            // 显示水、电、燃气
            Autodesk.Windows.RibbonButton btn31 = CreateButton("显示\n水位", "SCShowWaterLegend", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showWater));
            Autodesk.Windows.RibbonButton btn32 = CreateButton("显示\n给水", "SCShowInWaterLegend", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showInWater));
            Autodesk.Windows.RibbonButton btn33 = CreateButton("显示\n排水", "SCShowOutWaterLegend", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ShowPutWater));
            Autodesk.Windows.RibbonButton btn34 = CreateButton("显示\n电位", "SCShowElecLegend", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showElec));
            Autodesk.Windows.RibbonButton btn35 = CreateButton("显示\n燃气", "SCShowGasLegend", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showGas));

            // All five buttons are created first and added afterwards. Only the Add order decides
            // their order in the slide-out, so swapping these Add lines reorders the buttons.
            source.Items.Add(btn31);
            source.Items.Add(btn32);
            source.Items.Add(btn33);
            source.Items.Add(btn34);
            source.Items.Add(btn35);



            #endregion
            // The returned panel has five items on its face, then the break, then five slide-out
            // buttons.
            return panel;
        }
        /// <summary>编号名称
        /// 
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreateSerialNumberPanel()
        {
            #region 编号名称
            // The 编号名称 panel has a two-part layout: two large buttons, then a separator, then a
            // row panel that stacks three Standard-size items.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "编号名称"
            };
            panel.Source = source;
            // 创建编号
            Autodesk.Windows.RibbonButton btn1 = CreateButton("创建\n编号", "SC_SERIAL_NUMBER_WIN_Show", Orientation.Vertical,
                null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.CreateNumber));
            // Each large button is added right after it is created, so 创建编号 is the leftmost item
            // and 创建名称 follows it.
            source.Items.Add(btn1);
            // 创建名称
            Autodesk.Windows.RibbonButton btn2 = CreateButton("创建\n名称", "SCCreateName", Orientation.Vertical,
                null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.CreateName));
            source.Items.Add(btn2);



            // A RibbonRowPanel lets several Standard-size items share one column of the panel. Its
            // content lives in its own RibbonSubPanelSource, kept in rowSource, rather than in the
            // panel's source.
            Autodesk.Windows.RibbonRowPanel btn3 = new Autodesk.Windows.RibbonRowPanel();
            var rowSource = new Autodesk.Windows.RibbonSubPanelSource();
            btn3.Source = rowSource;
            // CreateSmallButton gives Standard size, which suits stacking in rows. The same bitmap
            // is passed as both images, so the fallback inside CreateSmallButton is not reached
            // here.
            Autodesk.Windows.RibbonButton btn31 = CreateSmallButton("编号对齐 ", "SCSerialNumberAlign", Orientation.Horizontal,
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.SerialAlign),
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.SerialAlign));

            // 删除名称
            Autodesk.Windows.RibbonSplitButton btn32 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "删除名称 ",
                ShowText = true,
                Image = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteName),
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteName),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Standard,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCDeleteName ",
            };
            // This split button is Standard size, unlike the Large ones elsewhere, and sets both
            // Image and LargeImage so it has an image at this size. Its face sends "SCDeleteName
            // ", matching this first entry.
            btn32.Items.Add(CreateSmallButton("删除名称", "SCDeleteName", Orientation.Horizontal,
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteName),
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteName)));
            // The show/hide name entries call ImageSourceForBitmap with two extra arguments, 16
            // and 16. The delete entry above uses the one-argument call.
            btn32.Items.Add(CreateSmallButton("显示名称", "SCShowDeviceNameLayer", Orientation.Horizontal,
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showNameLayer, 16, 16), AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showNameLayer, 16, 16)));
            btn32.Items.Add(CreateSmallButton("隐藏名称", "SCHideDeviceNameLayer", Orientation.Horizontal,
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.hideNameLayer, 16, 16), AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.hideNameLayer, 16, 16)));

            // 删除编号
            Autodesk.Windows.RibbonSplitButton btn33 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "删除编号 ",
                ShowText = true,
                Image = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteSerialNum),
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteSerialNum),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Standard,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCDeleteSerialNumber ",
            };
            // Same shape as the name split button: the face sends "SCDeleteSerialNumber ", and
            // this first entry, built by CreateSmallButton, produces the identical string.
            btn33.Items.Add(CreateSmallButton("删除编号", "SCDeleteSerialNumber", Orientation.Horizontal,
            AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteSerialNum),
            AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteSerialNum)));
            // The show and hide entries again pass 16, 16 to ImageSourceForBitmap for both image
            // arguments.
            btn33.Items.Add(CreateSmallButton("显示编号", "SCShowDeviceSerialLayer", Orientation.Horizontal,
            AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showSerialLayer, 16, 16), AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.showSerialLayer, 16, 16)));
            btn33.Items.Add(CreateSmallButton("隐藏编号", "SCHideDeviceSerialLayer", Orientation.Horizontal,
            AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.hideSerialLayer, 16, 16), AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.hideSerialLayer, 16, 16)));

            // Each RibbonRowBreak ends one row and starts the next, so the three items stack as
            // align, then the delete-name split button, then the delete-number split button.
            // Without the breaks they would sit side by side in one row.
            rowSource.Items.Add(btn31);
            rowSource.Items.Add(new Autodesk.Windows.RibbonRowBreak());
            rowSource.Items.Add(btn32);
            rowSource.Items.Add(new Autodesk.Windows.RibbonRowBreak());
            rowSource.Items.Add(btn33);
            // The separator is added to the panel's source before the row panel. This places a
            // divider between the two large buttons and the stacked rows. Adding it after btn3
            // would move the divider to the panel's end.
            source.Items.Add(new Autodesk.Windows.RibbonSeparator());
            source.Items.Add(btn3);
            #endregion
            // The panel holds four top-level items: two buttons, the separator, and the row panel.
            return panel;
        }
        /// <summary>
        /// 机电图
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreateLegendPicturePanel()
        {
            #region 机电图
            // The 机电图 panel holds only three large split buttons. Each face repeats the command of
            // its first dropdown entry.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "机电图"
            };
            panel.Source = source;
            // 一键分图
            Autodesk.Windows.RibbonSplitButton btn1 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "一键\n分图",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ClickSlipPic),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCOneClickMapping ",
            };
            // 一键分图
            Autodesk.Windows.RibbonButton btn11 = CreateButton("一键\n分图", "SCOneClickMapping", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ClickSlipPic));
            // 视口设置
            Autodesk.Windows.RibbonButton btn12 = CreateButton("视口\n设置", "SCViewWindowAlign", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ViewportSet));
            // The one-click split button gets two dropdown entries. btn11 has the same label,
            // image and command string as the face, so clicking the face and choosing the first
            // entry send the same parameter.
            btn1.Items.Add(btn11);
            btn1.Items.Add(btn12);

            // This is the first of the panel's three top-level items.
            source.Items.Add(btn1);
            // 机电参数
            Autodesk.Windows.RibbonSplitButton btn2 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "机电\n参数",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.LegendParams),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCCreateLegendParamsMainly ",
            };
            // btn21 mirrors the face of the parameters split button: label, image and
            // "SCCreateLegendParamsMainly " all match.
            Autodesk.Windows.RibbonButton btn21 = CreateButton("机电\n参数", "SCCreateLegendParamsMainly", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.LegendParams));
            // 手动参数表
            Autodesk.Windows.RibbonButton btn22 = CreateButton("手动\n参数", "SCCreateManuallyLegendParams", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.LegendParams));
            // This entry shares its label with the manual-parameter button above but sends a
            // different command.
            Autodesk.Windows.RibbonButton btn23 = CreateButton("手动\n参数", "SCCreateWaterManuallyCombined", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.manuallyElectron));
            // The delete entry is created last and ends up at the bottom of the dropdown, because
            // the entries are added in creation order.
            Autodesk.Windows.RibbonButton btn24 = CreateButton("参数\n删除", "SCDeleteLegendParams", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ParamsDelete));
            // The dropdown lists btn21, btn22, btn23, btn24 in that order. btn22 and btn23 show
            // the same text, so only their position and image tell them apart in the list.
            btn2.Items.Add(btn21);
            btn2.Items.Add(btn22);
            btn2.Items.Add(btn23);
            btn2.Items.Add(btn24);
            // The second top-level split button goes right after the one-click split button.
            source.Items.Add(btn2);
            Autodesk.Windows.RibbonSplitButton btn3 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "机电\n标注",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.LegendMark),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCCreateElecTronDim ",
            };
            // 电气标注
            Autodesk.Windows.RibbonButton btn31 = CreateButton("机电\n标注", "SCCreateElecTronDim", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.LegendMark));
            // The delete-annotation entry uses its own MarkDelete image. The face and btn31 share
            // LegendMark.
            Autodesk.Windows.RibbonButton btn32 = CreateButton("删除\n标注", "SCDeleteElecTronDim", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.MarkDelete));
            // The dimension split button's face sends "SCCreateElecTronDim ", the same as btn31,
            // so the first entry repeats the face action.
            btn3.Items.Add(btn31);
            btn3.Items.Add(btn32);
            source.Items.Add(btn3);
            #endregion
            // The panel is returned with three split buttons and no other items.
            return panel;
        }
        /// <summary>
        /// 导出
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreateExportPanel()
        {
            #region 导出
            // The 导出 panel mirrors the numbering panel's layout: two large buttons, a separator,
            // and a row panel of three stacked Standard buttons.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "导出"
            };
            panel.Source = source;
            // 报价清单
            Autodesk.Windows.RibbonButton btn1 = CreateButton("报价\n清单", "SCCreateTableExcelList", Orientation.Vertical,
                null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.Sell_List));
            // The first large button is added before the Cad list button, so the quote list is
            // leftmost.
            source.Items.Add(btn1);
            // The "\n" in each title splits the label onto two lines under a Vertical large
            // button. For example, "Cad\n清单" shows "Cad" above "清单".
            Autodesk.Windows.RibbonButton btn11 = CreateButton("Cad\n清单", "SCCreateTableList", Orientation.Vertical,
                null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.cad_List));
            source.Items.Add(btn11);

            // As in the numbering panel, the row panel's items go into rowSource, and only the row
            // panel itself is added to the main source.
            Autodesk.Windows.RibbonRowPanel btn2 = new Autodesk.Windows.RibbonRowPanel();
            var rowSource = new Autodesk.Windows.RibbonSubPanelSource();
            btn2.Source = rowSource;
            // These titles keep their trailing space as part of the visible text.
            // CreateSmallButton does not trim them.
            Autodesk.Windows.RibbonButton btn21 = CreateSmallButton("生成Pdf ", "SC_EXPORTED_PDF_WIN_Show", Orientation.Horizontal,
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.CreatePDF),
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.CreatePDF));
            Autodesk.Windows.RibbonButton btn22 = CreateSmallButton("Pdf转Cad ", "SCPDFImportant", Orientation.Horizontal,
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.PdfToCad),
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.PdfToCad));
            Autodesk.Windows.RibbonButton btn23 = CreateSmallButton("用量统计表 ", "SCExcelListFun", Orientation.Horizontal,
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.UseElecList),
                AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.UseElecList));
            // The two RibbonRowBreak items split the three buttons into three rows. The PDF export
            // is on top and the usage table is at the bottom.
            rowSource.Items.Add(btn21);
            rowSource.Items.Add(new Autodesk.Windows.RibbonRowBreak());
            rowSource.Items.Add(btn22);
            rowSource.Items.Add(new Autodesk.Windows.RibbonRowBreak());
            rowSource.Items.Add(btn23);
            // The separator must be added before btn2 so the divider falls between the large
            // buttons and the stacked rows.
            source.Items.Add(new Autodesk.Windows.RibbonSeparator());

            // The row panel is the last item, so the export panel ends with the stacked column.
            source.Items.Add(btn2);
            #endregion
            return panel;
        }
        /// <summary>
        /// 系统图
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreateSystemPicPanel()
        {
            #region 系统图
            // The 系统图 panel places, left to right, a large button, a split button and another
            // large button.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "系统图"
            };
            panel.Source = source;
            // 电系统图
            Autodesk.Windows.RibbonButton btn1 = CreateButton("电系\n统图", "SC_ELECTRIC_SYS_WIN_Show", Orientation.Vertical,
                null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ElecSystems));
            // The electric system button is the panel's first item.
            source.Items.Add(btn1);

            // 立面图
            Autodesk.Windows.RibbonSplitButton btn2 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "立面\n 图",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ElevationView),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCMaterialSysCreateElevationDrawing ",
            };
            // 立面图
            Autodesk.Windows.RibbonButton btn21 = CreateButton("立面\n 图", "SCMaterialSysCreateElevationDrawing", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ElevationView));
            // The index entry and btn21 share the ElevationView split button. btn21 repeats the
            // face's command "SCMaterialSysCreateElevationDrawing ".
            Autodesk.Windows.RibbonButton btn22 = CreateButton("立面\n 索引", "SCMaterialSysInsertElevationIndex", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.Index));
            // Dropdown order: elevation drawing first, then the elevation index.
            btn2.Items.Add(btn21);
            btn2.Items.Add(btn22);
            // The split button goes between the two plain large buttons because of where this Add
            // call sits.
            source.Items.Add(btn2);
            // 三视图
            Autodesk.Windows.RibbonButton btn3 = CreateButton("三视\n 图", "SCMaterialSysInsertThreeView", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ThreeView));
            // The three-view button is added last and becomes the rightmost item.
            source.Items.Add(btn3);
            #endregion
            return panel;
        }
        /// <summary>
        /// 三维效果图
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreateThreeDPicPanel()
        {
            #region 三维效果图
            // The 三维效果图 panel is the largest here: three split buttons, with two plain large
            // buttons placed between and after them.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "三维效果图"
            };
            panel.Source = source;
            // 三维墙体
            Autodesk.Windows.RibbonSplitButton btn1 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "三维\n墙体",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.three_DWalls),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SC_CREATE_WALL_WIN_Show ",
            };
            // 三维墙体
            Autodesk.Windows.RibbonButton btn11 = CreateButton("三维\n墙体", "SC_CREATE_WALL_WIN_Show", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.three_DWalls));
            // 三维文字
            Autodesk.Windows.RibbonButton btn12 = CreateButton("三维\n文字", "SCToolBarCreate3DText", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ThreeDText));
            // 三维模型
            Autodesk.Windows.RibbonButton btn13 = CreateButton("三维\n模型", "SC_CREATE_THREE_D_MODEL_WIN_Show", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.Three_DModel));
            // The remaining wall-related entries are created here and all end up in the btn1
            // dropdown, none on the panel face.
            Autodesk.Windows.RibbonButton btn14 = CreateButton("天花\n灯", "SCGeneratedCeilingLampMain", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.CreateSmallpoxLamp));
            Autodesk.Windows.RibbonButton btn15 = CreateButton("删除\n墙体", "SCDeleteWall", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteWalls));
            // Two "\n" characters split this label into three lines: "删除", "天花", "灯".
            Autodesk.Windows.RibbonButton btn16 = CreateButton("删除\n天花\n灯", "SCDeleteCeilingLamp", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.DeleteSmallpoxLamp));

            // The six Add calls fix the dropdown order. btn11 is first and matches the face's
            // "SC_CREATE_WALL_WIN_Show " command.
            btn1.Items.Add(btn11);
            btn1.Items.Add(btn12);
            btn1.Items.Add(btn13);
            btn1.Items.Add(btn14);
            btn1.Items.Add(btn15);
            btn1.Items.Add(btn16);
            // The wall split button is the panel's first top-level item.
            source.Items.Add(btn1);
            // 显示隐藏辅助
            Autodesk.Windows.RibbonSplitButton btn2 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "显/隐\n辅助",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ShowHideAuxiliary),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCShowHideAuxiliaryLayer ",
            };
            // btn21 repeats the face of the auxiliary split button, including its command
            // "SCShowHideAuxiliaryLayer ".
            Autodesk.Windows.RibbonButton btn21 = CreateButton("显/隐\n辅助", "SCShowHideAuxiliaryLayer", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ShowHideAuxiliary));
            Autodesk.Windows.RibbonButton btn22 = CreateButton("显/隐\n天花灯", "SCShowHideCeilingLampLayer", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.ceilingLamp));
            // The dropdown gets two entries: auxiliary layer first, ceiling-lamp layer second.
            btn2.Items.Add(btn21);
            btn2.Items.Add(btn22);
            source.Items.Add(btn2);

            // This plain large button sits between the auxiliary split button and the camera split
            // button because of where it is added.
            Autodesk.Windows.RibbonButton btn3 = CreateButton("厨房\n区域", "SCKitchenArea", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.KitchenArea));
            source.Items.Add(btn3);
            // The camera split button's face sends "SCCreateOrdinaryCamer ", matching btn41 below.
            Autodesk.Windows.RibbonSplitButton btn4 = new Autodesk.Windows.RibbonSplitButton()
            {
                Text = "创建\n相机",
                ShowText = true,
                LargeImage = AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.CreateCamera),
                ShowImage = true,
                Size = Autodesk.Windows.RibbonItemSize.Large,
                Orientation = Orientation.Horizontal,
                CommandHandler = new AddCommandHandler(),
                CommandParameter = "SCCreateOrdinaryCamer ",
            };
            Autodesk.Windows.RibbonButton btn41 = CreateButton("创建\n相机", "SCCreateOrdinaryCamer", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.CreateCamera));
            Autodesk.Windows.RibbonButton btn42 = CreateButton("动画\n相机", "SCCreateAnimalCamer", Orientation.Horizontal, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.AnimationCamera));
            // Dropdown order: ordinary camera first, animation camera second.
            btn4.Items.Add(btn41);
            btn4.Items.Add(btn42);

            // The camera split button is the fourth top-level item.
            source.Items.Add(btn4);
            // The build-3D button is added last, so it is the rightmost item of this panel.
            Autodesk.Windows.RibbonButton btn5 = CreateButton("生成\n三维", "SC_BUILE_THREED_WIN_Show", Orientation.Vertical, null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.BuildThreeD));
            source.Items.Add(btn5);
            #endregion
            return panel;
        }
        /// <summary>
        /// 设置管理
        /// </summary>
        public static Autodesk.Windows.RibbonPanel CreateHabitSetPanel()
        {
            #region 设置管理
            // The 设置 panel holds a single large button.
            Autodesk.Windows.RibbonPanel panel = new Autodesk.Windows.RibbonPanel();
            Autodesk.Windows.RibbonPanelSource source = new Autodesk.Windows.RibbonPanelSource
            {
                Title = "设置"
            };
            panel.Source = source;
            // This is the only item, so the panel's whole content is this one button.
            Autodesk.Windows.RibbonButton btn1 = CreateButton("用户\n习惯", "SC_HABIT_SETTING_WIN_Show", Orientation.Vertical,
                null, AutoCADToolPalette.ImageHelper.ImageSourceForBitmap(AutoCADToolPalette.Resources.HabitSetting));
            source.Items.Add(btn1);
            #endregion
            return panel;
        }
        /// <summary>
        /// 创建按键
        /// </summary>
        public static Autodesk.Windows.RibbonButton CreateButton(string title, string command, Orientation orientation = Orientation.Horizontal,
             System.Windows.Media.ImageSource normalSizeImg = null, System.Windows.Media.ImageSource largeSizeImg = null)
        {
            // This factory builds Large ribbon buttons. Every call in this class passes an
            // explicit orientation and null for normalSizeImg, so these buttons have only a large
            // image.
            Autodesk.Windows.RibbonButton btn = new Autodesk.Windows.RibbonButton();
            btn.Text = title;
            btn.ShowText = true;
            btn.Image = normalSizeImg;
            // LargeImage is taken as given, with no fallback. If both image arguments are null the
            // button has no image, even though ShowImage is set to true.
            btn.LargeImage = largeSizeImg;
            btn.ShowImage = true;
            // Size is always Large, whatever images are passed. Callers that need Standard-size
            // items use CreateSmallButton instead.
            btn.Size = Autodesk.Windows.RibbonItemSize.Large;
            btn.Orientation = orientation;
            // Each button gets its own new AddCommandHandler instance. No handler object is shared
            // between buttons or panels.
            btn.CommandHandler = new AddCommandHandler();
            // The command name gets one trailing space before it reaches the handler. Every button
            // built here carries it.
            btn.CommandParameter = command + " ";
            // The button is returned unattached. The caller decides whether it goes into a panel
            // source or a split button's Items.
            return btn;
        }
        /// <summary>
        /// 创建按键
        /// </summary>
        public static Autodesk.Windows.RibbonButton CreateSmallButton(string title, string command, Orientation orientation = Orientation.Horizontal,
             System.Windows.Media.ImageSource normalSizeImg = null, System.Windows.Media.ImageSource largeSizeImg = null)
        {
            // This factory matches CreateButton except for two things: it uses Standard size, and
            // it falls back for a missing large image.
            Autodesk.Windows.RibbonButton btn = new Autodesk.Windows.RibbonButton();
            btn.Text = title;
            btn.ShowText = true;
            btn.Image = normalSizeImg;
            // When largeSizeImg is null, the normal image is used for both. For example, (img,
            // null) gives Image=img and LargeImage=img. Every call in this class passes two
            // images, so the fallback is not reached here.
            btn.LargeImage = largeSizeImg == null ? normalSizeImg : largeSizeImg;
            btn.ShowImage = true;
            // Standard size is what the row panels and Standard split buttons in this class are
            // filled with.
            btn.Size = Autodesk.Windows.RibbonItemSize.Standard;
            btn.Orientation = orientation;
            btn.CommandHandler = new AddCommandHandler();
            // As in CreateButton, one space is appended. For example, "SCDeleteName" becomes
            // "SCDeleteName ", the same string the delete-name split button's face sets by hand.
            btn.CommandParameter = command + " ";
            return btn;
        }
    }
}
