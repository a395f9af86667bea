namespace EvsaNex
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::EvsaNex.SplashScreen1), true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Pic = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Title = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.AC = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.sg = new DevExpress.Utils.SvgImageCollection(this.components);
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.fNotifications = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.GC2 = new DevExpress.XtraGrid.GridControl();
            this.GV2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NotiPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cDescreption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Rep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.cTime = new DevExpress.XtraBars.BarStaticItem();
            this.cCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.cNotifications = new DevExpress.XtraBars.BarButtonItem();
            this.cPalette = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.cUser = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.cStoreBranch = new DevExpress.XtraBars.BarStaticItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.ActiveState = new DevExpress.XtraBars.BarHeaderItem();
            this.cActivate = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fNotifications)).BeginInit();
            this.fNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // Pic
            // 
            resources.ApplyResources(this.Pic, "Pic");
            this.Pic.ColumnEdit = this.repositoryItemPictureEdit1;
            this.Pic.FieldName = "Pic";
            this.Pic.MinWidth = 18;
            this.Pic.Name = "Pic";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // Title
            // 
            resources.ApplyResources(this.Title, "Title");
            this.Title.FieldName = "Title";
            this.Title.MinWidth = 18;
            this.Title.Name = "Title";
            // 
            // AC
            // 
            resources.ApplyResources(this.AC, "AC");
            this.AC.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.AC.Images = this.sg;
            this.AC.Name = "AC";
            this.AC.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.AC.OptionsMinimizing.State = DevExpress.XtraBars.Navigation.AccordionControlState.Normal;
            this.AC.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.AC.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Never;
            this.AC.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.AC.StateChanged += new System.EventHandler(this.AC_StateChanged);
            // 
            // sg
            // 
            this.sg.Add("actions_edit", "image://svgimages/icon builder/actions_edit.svg");
            this.sg.Add("del", "image://svgimages/diagramicons/del.svg");
            this.sg.Add("undo", "image://svgimages/dashboards/undo.svg");
            this.sg.Add("actions_trash", "image://svgimages/icon builder/actions_trash.svg");
            this.sg.Add("properties", "image://svgimages/setup/properties.svg");
            this.sg.Add("parameters", "image://svgimages/dashboards/parameters.svg");
            this.sg.Add("errorbarswithpercentage", "image://svgimages/spreadsheet/errorbarswithpercentage.svg");
            this.sg.Add("printlayoutview", "image://svgimages/richedit/printlayoutview.svg");
            this.sg.Add("security_key", "image://svgimages/icon builder/security_key.svg");
            this.sg.Add("morecolors", "image://svgimages/outlook inspired/morecolors.svg");
            this.sg.Add("menu", "image://svgimages/pdf viewer/menu.svg");
            this.sg.Add("language", "image://svgimages/richedit/language.svg");
            this.sg.Add("actions_database", "image://svgimages/icon builder/actions_database.svg");
            this.sg.Add("updatedataextract", "image://svgimages/dashboards/updatedataextract.svg");
            this.sg.Add("needassistance", "image://svgimages/outlook inspired/needassistance.svg");
            this.sg.Add("actions_question", "image://svgimages/icon builder/actions_question.svg");
            this.sg.Add("bo_lead", "image://svgimages/business objects/bo_lead.svg");
            this.sg.Add("managequeries", "image://svgimages/spreadsheet/managequeries.svg");
            this.sg.Add("logical", "image://svgimages/spreadsheet/logical.svg");
            this.sg.Add("actions_send", "image://svgimages/icon builder/actions_send.svg");
            this.sg.Add("about", "image://svgimages/outlook inspired/about.svg");
            this.sg.Add("currency", "image://svgimages/dashboards/currency.svg");
            this.sg.Add("buynow", "image://svgimages/outlook inspired/buynow.svg");
            this.sg.Add("sales", "image://svgimages/outlook inspired/sales.svg");
            this.sg.Add("business_safe", "image://svgimages/icon builder/business_safe.svg");
            this.sg.Add("shopping_wallet", "image://svgimages/icon builder/shopping_wallet.svg");
            this.sg.Add("reset", "image://svgimages/outlook inspired/reset.svg");
            this.sg.Add("bo_category", "image://svgimages/business objects/bo_category.svg");
            // 
            // GC
            // 
            resources.ApplyResources(this.GC, "GC");
            this.GC.MainView = this.GV;
            this.GC.Name = "GC";
            this.GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            this.GC.Click += new System.EventHandler(this.GC_Click);
            // 
            // GV
            // 
            this.GV.Appearance.ItemHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GV.Appearance.ItemHovered.Options.UseBackColor = true;
            this.GV.Appearance.ItemNormal.BackColor = System.Drawing.Color.Transparent;
            this.GV.Appearance.ItemNormal.Options.UseBackColor = true;
            this.GV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Pic,
            this.Title});
            this.GV.DetailHeight = 297;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsTiles.AllowItemHover = true;
            this.GV.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Pulse;
            this.GV.OptionsTiles.IndentBetweenItems = 15;
            this.GV.OptionsTiles.ItemSize = new System.Drawing.Size(220, 170);
            this.GV.OptionsTiles.RowCount = 2;
            this.GV.TileColumns.Add(tableColumnDefinition1);
            tableRowDefinition1.Length.Value = 100D;
            tableRowDefinition2.Length.Value = 50D;
            this.GV.TileRows.Add(tableRowDefinition1);
            this.GV.TileRows.Add(tableRowDefinition2);
            tileViewItemElement1.Column = this.Pic;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageBorder = DevExpress.XtraEditors.TileItemElementImageBorderMode.Zoom;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ActualSize;
            resources.ApplyResources(tileViewItemElement1, "tileViewItemElement1");
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.Title;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.FitSize;
            tileViewItemElement2.Name = "cTitle";
            tileViewItemElement2.RowIndex = 1;
            resources.ApplyResources(tileViewItemElement2, "tileViewItemElement2");
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.GV.TileTemplate.Add(tileViewItemElement1);
            this.GV.TileTemplate.Add(tileViewItemElement2);
            this.GV.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.GV_ItemClick);
            // 
            // fNotifications
            // 
            this.fNotifications.Controls.Add(this.flyoutPanelControl1);
            resources.ApplyResources(this.fNotifications, "fNotifications");
            this.fNotifications.Name = "fNotifications";
            this.fNotifications.OptionsButtonPanel.ButtonPanelHeight = 25;
            this.fNotifications.OwnerControl = this.barDockControlTop;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.GC2);
            resources.ApplyResources(this.flyoutPanelControl1, "flyoutPanelControl1");
            this.flyoutPanelControl1.FlyoutPanel = this.fNotifications;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            // 
            // GC2
            // 
            resources.ApplyResources(this.GC2, "GC2");
            this.GC2.MainView = this.GV2;
            this.GC2.Name = "GC2";
            this.GC2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemButtonEdit2});
            this.GC2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV2});
            // 
            // GV2
            // 
            this.GV2.Appearance.Row.Options.UseTextOptions = true;
            this.GV2.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV2.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV2.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.GV2.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GV2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GV2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NotiPic,
            this.cDescreption,
            this.Rep});
            this.GV2.DetailHeight = 297;
            this.GV2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.GV2.GridControl = this.GC2;
            this.GV2.Name = "GV2";
            this.GV2.OptionsBehavior.Editable = false;
            this.GV2.OptionsBehavior.ReadOnly = true;
            this.GV2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GV2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GV2.OptionsSelection.MultiSelect = true;
            this.GV2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GV2.OptionsView.RowAutoHeight = true;
            this.GV2.OptionsView.ShowColumnHeaders = false;
            this.GV2.OptionsView.ShowGroupPanel = false;
            this.GV2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.GV2.OptionsView.ShowIndicator = false;
            this.GV2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GV2.OptionsView.ShowViewCaption = true;
            this.GV2.RowHeight = 42;
            resources.ApplyResources(this.GV2, "GV2");
            this.GV2.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV2_RowCellClick);
            // 
            // NotiPic
            // 
            resources.ApplyResources(this.NotiPic, "NotiPic");
            this.NotiPic.ColumnEdit = this.repositoryItemButtonEdit2;
            this.NotiPic.FieldName = "NotiPic";
            this.NotiPic.MinWidth = 18;
            this.NotiPic.Name = "NotiPic";
            // 
            // repositoryItemButtonEdit2
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit2, "repositoryItemButtonEdit2");
            this.repositoryItemButtonEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemButtonEdit2.ContextImageOptions.SvgImage")));
            this.repositoryItemButtonEdit2.ContextImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // cDescreption
            // 
            resources.ApplyResources(this.cDescreption, "cDescreption");
            this.cDescreption.ColumnEdit = this.repositoryItemMemoEdit1;
            this.cDescreption.FieldName = "Descreption";
            this.cDescreption.MinWidth = 18;
            this.cDescreption.Name = "cDescreption";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // Rep
            // 
            resources.ApplyResources(this.Rep, "Rep");
            this.Rep.ColumnEdit = this.repositoryItemButtonEdit1;
            this.Rep.FieldName = "Rep";
            this.Rep.MinWidth = 18;
            this.Rep.Name = "Rep";
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), resources.GetString("repositoryItemButtonEdit1.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEdit1.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemButtonEdit1.Buttons6"), resources.GetObject("repositoryItemButtonEdit1.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonEdit1.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemButtonEdit1.Buttons9"))))});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemButtonEdit1.ContextImageOptions.SvgImage")));
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemPictureEdit2.AllowFocused = false;
            this.repositoryItemPictureEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cUser,
            this.cNotifications,
            this.cPalette,
            this.skinDropDownButtonItem1,
            this.ActiveState,
            this.cActivate,
            this.cTime,
            this.cCalculator,
            this.cChangePassword,
            this.cStoreBranch});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 16;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.cCalculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.cNotifications),
            new DevExpress.XtraBars.LinkPersistInfo(this.cPalette),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinDropDownButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.cUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.cStoreBranch)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // cTime
            // 
            this.cTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.cTime.Id = 10;
            this.cTime.Name = "cTime";
            // 
            // cCalculator
            // 
            this.cCalculator.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.cCalculator.Id = 11;
            this.cCalculator.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cCalculator.ImageOptions.SvgImage")));
            this.cCalculator.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.cCalculator.Name = "cCalculator";
            this.cCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cCalculator_ItemClick);
            // 
            // cNotifications
            // 
            this.cNotifications.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.cNotifications, "cNotifications");
            this.cNotifications.Id = 1;
            this.cNotifications.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cNotifications.ImageOptions.Image")));
            this.cNotifications.Name = "cNotifications";
            this.cNotifications.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cNotifications_ItemClick);
            // 
            // cPalette
            // 
            this.cPalette.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.cPalette.Enabled = false;
            this.cPalette.Id = 4;
            this.cPalette.Name = "cPalette";
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.skinDropDownButtonItem1.Id = 6;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // cUser
            // 
            this.cUser.ActAsDropDown = true;
            this.cUser.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.cUser.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.cUser, "cUser");
            this.cUser.DropDownControl = this.popupMenu1;
            this.cUser.Id = 0;
            this.cUser.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cUser.ImageOptions.Image")));
            this.cUser.Name = "cUser";
            this.cUser.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cChangePassword)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // cChangePassword
            // 
            resources.ApplyResources(this.cChangePassword, "cChangePassword");
            this.cChangePassword.Id = 12;
            this.cChangePassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cChangePassword.ImageOptions.SvgImage")));
            this.cChangePassword.Name = "cChangePassword";
            this.cChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cChangePassword_ItemClick);
            // 
            // cStoreBranch
            // 
            this.cStoreBranch.Id = 14;
            this.cStoreBranch.Name = "cStoreBranch";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ActiveState),
            new DevExpress.XtraBars.LinkPersistInfo(this.cActivate)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // ActiveState
            // 
            this.ActiveState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ActiveState.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.ActiveState, "ActiveState");
            this.ActiveState.Id = 8;
            this.ActiveState.Name = "ActiveState";
            // 
            // cActivate
            // 
            resources.ApplyResources(this.cActivate, "cActivate");
            this.cActivate.Id = 9;
            this.cActivate.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Green;
            this.cActivate.ItemAppearance.Normal.Options.UseForeColor = true;
            this.cActivate.Name = "cActivate";
            this.cActivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cActivate_ItemClick);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fNotifications);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.AC);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMain.IconOptions.Icon")));
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fNotifications)).EndInit();
            this.fNotifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Navigation.AccordionControl AC;
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Tile.TileView GV;
        private DevExpress.XtraGrid.Columns.TileViewColumn Pic;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn Title;
        private DevExpress.Utils.FlyoutPanel fNotifications;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraGrid.GridControl GC2;
        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        private DevExpress.XtraGrid.Columns.GridColumn NotiPic;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn cDescreption;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem cUser;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem cNotifications;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem cPalette;
        private DevExpress.Utils.SvgImageCollection sg;
        private DevExpress.XtraGrid.Columns.GridColumn Rep;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.BarHeaderItem ActiveState;
        private DevExpress.XtraBars.BarButtonItem cActivate;
        private DevExpress.XtraBars.BarStaticItem cTime;
        private DevExpress.XtraBars.BarButtonItem cCalculator;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem cChangePassword;
        private DevExpress.XtraBars.BarStaticItem cStoreBranch;
        private DevExpress.XtraSplashScreen.SplashScreenManager SSM;
    }
}
