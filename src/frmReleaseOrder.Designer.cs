using System.Drawing;
using System.Windows.Forms;
using System.Resources;
namespace EvsaNex
{
    partial class frmReleaseOrder
    {
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraEditors.PanelControl p1;
        private System.Data.DataTable DT7 = new System.Data.DataTable();
        private DevExpress.XtraGrid.GridControl GC2;
        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        private DevExpress.XtraEditors.SearchLookUpEdit to_warehouse_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraGrid.Views.Tile.TileView GV;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.SimpleButton cPay;
        private DevExpress.XtraEditors.PanelControl p2;
        private DevExpress.XtraEditors.SimpleButton cFocusBarcode;
        private DevExpress.XtraEditors.SimpleButton cCancel;
        private DevExpress.XtraEditors.PanelControl p3;
        private Panel panel2;
        private Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblTotalAndTax;
        private DevExpress.XtraEditors.LabelControl cTotalQty;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraGrid.GridControl G3;
        private DevExpress.XtraGrid.Views.Tile.TileView V3;
        private DevExpress.XtraGrid.Columns.TileViewColumn grouping_name;
        private DevExpress.XtraEditors.LabelControl lblTotalQuantity;
        private DevExpress.XtraEditors.GroupControl gwarehouse_id;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.SimpleButton btnShowHideItems;
        private DevExpress.XtraEditors.SimpleButton btnShowCategories;
        private DevExpress.XtraEditors.SplitContainerControl sc1;
        private DevExpress.XtraEditors.SplitContainerControl sc2;
        private DevExpress.XtraEditors.LabelControl cTitle;
        private DevExpress.XtraEditors.MemoEdit note;
        private DevExpress.XtraEditors.GroupControl groupControl20;
        private DevExpress.XtraEditors.DateEdit trx_date;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAddNewProduct;
        private DevExpress.XtraBars.BarButtonItem btnShowBills;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnImportData;
        private DevExpress.XtraEditors.LookUpEdit currency_id;
        private DevExpress.XtraEditors.LookUpEdit warehouse_id;
        private DevExpress.XtraEditors.LookUpEdit cBarcode;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit DocNo;
        private DevExpress.XtraSplashScreen.SplashScreenManager SSM;
        private DevExpress.XtraEditors.GroupControl gBranch;
        private DevExpress.XtraEditors.SearchLookUpEdit to_branch_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReleaseOrder));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.sc1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnShowHideItems = new DevExpress.XtraEditors.SimpleButton();
            this.GC2 = new DevExpress.XtraGrid.GridControl();
            this.GV2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnShowCategories = new DevExpress.XtraEditors.SimpleButton();
            this.sc2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.G3 = new DevExpress.XtraGrid.GridControl();
            this.V3 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.grouping_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.SSM = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::EvsaNex.WF), true, true);
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gwarehouse_id = new DevExpress.XtraEditors.GroupControl();
            this.to_warehouse_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gBranch = new DevExpress.XtraEditors.GroupControl();
            this.to_branch_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.DocNo = new DevExpress.XtraEditors.TextEdit();
            this.groupControl20 = new DevExpress.XtraEditors.GroupControl();
            this.trx_date = new DevExpress.XtraEditors.DateEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.note = new DevExpress.XtraEditors.MemoEdit();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.p1 = new DevExpress.XtraEditors.PanelControl();
            this.cTitle = new DevExpress.XtraEditors.LabelControl();
            this.cCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cPay = new DevExpress.XtraEditors.SimpleButton();
            this.p2 = new DevExpress.XtraEditors.PanelControl();
            this.cFocusBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.cBarcode = new DevExpress.XtraEditors.LookUpEdit();
            this.p3 = new DevExpress.XtraEditors.PanelControl();
            this.warehouse_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTotalQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalAndTax = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cTotalQty = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.currency_id = new DevExpress.XtraEditors.LookUpEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAddNewProduct = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowBills = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportData = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.sc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sc1.Panel1)).BeginInit();
            this.sc1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc1.Panel2)).BeginInit();
            this.sc1.Panel2.SuspendLayout();
            this.sc1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sc2.Panel1)).BeginInit();
            this.sc2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc2.Panel2)).BeginInit();
            this.sc2.Panel2.SuspendLayout();
            this.sc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.G3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.V3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_id)).BeginInit();
            this.gwarehouse_id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.to_warehouse_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBranch)).BeginInit();
            this.gBranch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.to_branch_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl20)).BeginInit();
            this.groupControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1)).BeginInit();
            this.p1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p2)).BeginInit();
            this.p2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p3)).BeginInit();
            this.p3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // sc1
            // 
            resources.ApplyResources(this.sc1, "sc1");
            this.sc1.Name = "sc1";
            // 
            // sc1.Panel1
            // 
            this.sc1.Panel1.Controls.Add(this.btnShowHideItems);
            this.sc1.Panel1.Controls.Add(this.GC2);
            resources.ApplyResources(this.sc1.Panel1, "sc1.Panel1");
            // 
            // sc1.Panel2
            // 
            this.sc1.Panel2.Controls.Add(this.btnShowCategories);
            this.sc1.Panel2.Controls.Add(this.sc2);
            resources.ApplyResources(this.sc1.Panel2, "sc1.Panel2");
            this.sc1.SplitterPosition = 444;
            // 
            // btnShowHideItems
            // 
            this.btnShowHideItems.AllowFocus = false;
            resources.ApplyResources(this.btnShowHideItems, "btnShowHideItems");
            this.btnShowHideItems.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHideItems.ImageOptions.Image")));
            this.btnShowHideItems.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnShowHideItems.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnShowHideItems.Name = "btnShowHideItems";
            this.btnShowHideItems.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnShowHideItems.Click += new System.EventHandler(this.simpleButton5_Click_1);
            // 
            // GC2
            // 
            resources.ApplyResources(this.GC2, "GC2");
            this.GC2.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("GC2.EmbeddedNavigator.Margin")));
            this.GC2.MainView = this.GV2;
            this.GC2.Name = "GC2";
            this.GC2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV2});
            // 
            // GV2
            // 
            this.GV2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.GV2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV2.Appearance.Preview.ForeColor = System.Drawing.Color.Gray;
            this.GV2.Appearance.Preview.Options.UseForeColor = true;
            this.GV2.Appearance.Row.Options.UseTextOptions = true;
            this.GV2.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GV2.DetailHeight = 378;
            this.GV2.GridControl = this.GC2;
            this.GV2.Name = "GV2";
            this.GV2.OptionsCustomization.AllowQuickHideColumns = false;
            this.GV2.OptionsCustomization.AllowSort = false;
            this.GV2.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV2.OptionsMenu.EnableColumnMenu = false;
            this.GV2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GV2.OptionsView.ShowGroupPanel = false;
            this.GV2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GV2.OptionsView.ShowIndicator = false;
            this.GV2.OptionsView.ShowPreview = true;
            this.GV2.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.GV2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GV2.PreviewFieldName = "products_id";
            this.GV2.PreviewIndent = 1;
            this.GV2.PreviewLineCount = 1;
            this.GV2.RowHeight = 17;
            this.GV2.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GV2_CustomDrawColumnHeader);
            this.GV2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GV2_CustomDrawCell);
            this.GV2.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GV2_InitNewRow);
            this.GV2.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV2_RowCellClick);
            this.GV2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GV2_CellValueChanged);
            this.GV2.DoubleClick += new System.EventHandler(this.GV2_DoubleClick);
            this.GV2.RowCountChanged += new System.EventHandler(this.GV2_RowCountChanged);
            // 
            // btnShowCategories
            // 
            this.btnShowCategories.AllowFocus = false;
            resources.ApplyResources(this.btnShowCategories, "btnShowCategories");
            this.btnShowCategories.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnShowCategories.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowCategories.ImageOptions.SvgImage")));
            this.btnShowCategories.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnShowCategories.Name = "btnShowCategories";
            this.btnShowCategories.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnShowCategories.Click += new System.EventHandler(this.simpleButton3_Click_1);
            // 
            // sc2
            // 
            resources.ApplyResources(this.sc2, "sc2");
            this.sc2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.sc2.Horizontal = false;
            this.sc2.Name = "sc2";
            // 
            // sc2.Panel1
            // 
            this.sc2.Panel1.Controls.Add(this.GC);
            resources.ApplyResources(this.sc2.Panel1, "sc2.Panel1");
            // 
            // sc2.Panel2
            // 
            this.sc2.Panel2.Controls.Add(this.G3);
            resources.ApplyResources(this.sc2.Panel2, "sc2.Panel2");
            this.sc2.SplitterPosition = 102;
            // 
            // GC
            // 
            resources.ApplyResources(this.GC, "GC");
            this.GC.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("GC.EmbeddedNavigator.Margin")));
            this.GC.MainView = this.GV;
            this.GC.Name = "GC";
            this.GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn2,
            this.tileViewColumn3,
            this.tileViewColumn4,
            this.tileViewColumn5});
            this.GV.DetailHeight = 378;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsFind.FindDelay = 500;
            this.GV.OptionsFind.FindNullPrompt = "";
            this.GV.OptionsTiles.IndentBetweenGroups = 16;
            this.GV.OptionsTiles.IndentBetweenItems = 5;
            this.GV.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(5);
            this.GV.OptionsTiles.ItemSize = new System.Drawing.Size(150, 120);
            this.GV.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.GV.OptionsTiles.Padding = new System.Windows.Forms.Padding(5);
            this.GV.OptionsTiles.RowCount = 3;
            tableColumnDefinition1.Length.Value = 76D;
            tableColumnDefinition2.Length.Value = 26D;
            tableColumnDefinition3.Length.Value = 43D;
            tableColumnDefinition4.Length.Value = 63D;
            this.GV.TileColumns.Add(tableColumnDefinition1);
            this.GV.TileColumns.Add(tableColumnDefinition2);
            this.GV.TileColumns.Add(tableColumnDefinition3);
            this.GV.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition1.Length.Value = 71D;
            tableRowDefinition2.Length.Value = 39D;
            this.GV.TileRows.Add(tableRowDefinition1);
            this.GV.TileRows.Add(tableRowDefinition2);
            tableSpan1.ColumnSpan = 4;
            tableSpan2.ColumnSpan = 4;
            tableSpan2.RowIndex = 1;
            this.GV.TileSpans.Add(tableSpan1);
            this.GV.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Column = this.tileViewColumn1;
            tileViewItemElement1.ColumnIndex = 2;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.SqueezeAndCenter;
            resources.ApplyResources(tileViewItemElement1, "tileViewItemElement1");
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.tileViewColumn2;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.SqueezeAndCenter;
            tileViewItemElement2.RowIndex = 1;
            resources.ApplyResources(tileViewItemElement2, "tileViewItemElement2");
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.GV.TileTemplate.Add(tileViewItemElement1);
            this.GV.TileTemplate.Add(tileViewItemElement2);
            this.GV.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.GV_ItemClick);
            this.GV.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.GV_ItemCustomize);
            // 
            // tileViewColumn1
            // 
            resources.ApplyResources(this.tileViewColumn1, "tileViewColumn1");
            this.tileViewColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.tileViewColumn1.FieldName = "Pic";
            this.tileViewColumn1.MinWidth = 24;
            this.tileViewColumn1.Name = "tileViewColumn1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // tileViewColumn2
            // 
            resources.ApplyResources(this.tileViewColumn2, "tileViewColumn2");
            this.tileViewColumn2.FieldName = "product_name";
            this.tileViewColumn2.MinWidth = 24;
            this.tileViewColumn2.Name = "tileViewColumn2";
            // 
            // tileViewColumn3
            // 
            resources.ApplyResources(this.tileViewColumn3, "tileViewColumn3");
            this.tileViewColumn3.FieldName = "Balance";
            this.tileViewColumn3.MinWidth = 24;
            this.tileViewColumn3.Name = "tileViewColumn3";
            // 
            // tileViewColumn4
            // 
            resources.ApplyResources(this.tileViewColumn4, "tileViewColumn4");
            this.tileViewColumn4.FieldName = "Price";
            this.tileViewColumn4.MinWidth = 24;
            this.tileViewColumn4.Name = "tileViewColumn4";
            // 
            // tileViewColumn5
            // 
            resources.ApplyResources(this.tileViewColumn5, "tileViewColumn5");
            this.tileViewColumn5.FieldName = "PriceN";
            this.tileViewColumn5.MinWidth = 24;
            this.tileViewColumn5.Name = "tileViewColumn5";
            // 
            // G3
            // 
            resources.ApplyResources(this.G3, "G3");
            this.G3.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("G3.EmbeddedNavigator.Margin")));
            this.G3.MainView = this.V3;
            this.G3.Name = "G3";
            this.G3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.V3});
            // 
            // V3
            // 
            this.V3.Appearance.ItemFocused.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.V3.Appearance.ItemFocused.Options.UseBorderColor = true;
            this.V3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.V3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grouping_name});
            this.V3.DetailHeight = 378;
            this.V3.GridControl = this.G3;
            this.V3.Name = "V3";
            this.V3.OptionsFind.FindDelay = 500;
            this.V3.OptionsFind.FindNullPrompt = "";
            this.V3.OptionsTiles.IndentBetweenGroups = 20;
            this.V3.OptionsTiles.IndentBetweenItems = 5;
            this.V3.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(1);
            this.V3.OptionsTiles.ItemSize = new System.Drawing.Size(160, 40);
            this.V3.OptionsTiles.Padding = new System.Windows.Forms.Padding(3);
            this.V3.OptionsTiles.RowCount = 0;
            tableRowDefinition3.Length.Value = 100D;
            this.V3.TileRows.Add(tableRowDefinition3);
            tileViewItemElement3.Column = this.grouping_name;
            resources.ApplyResources(tileViewItemElement3, "tileViewItemElement3");
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.V3.TileTemplate.Add(tileViewItemElement3);
            this.V3.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.V3_ItemClick);
            this.V3.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.V3_ItemCustomize);
            // 
            // grouping_name
            // 
            resources.ApplyResources(this.grouping_name, "grouping_name");
            this.grouping_name.FieldName = "grouping_name";
            this.grouping_name.MinWidth = 24;
            this.grouping_name.Name = "grouping_name";
            // 
            // SSM
            // 
            this.SSM.ClosingDelay = 500;
            // 
            // g1
            // 
            resources.ApplyResources(this.g1, "g1");
            this.g1.AppearanceCaption.Options.UseTextOptions = true;
            this.g1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g1.Controls.Add(this.gwarehouse_id);
            this.g1.Controls.Add(this.gBranch);
            this.g1.Controls.Add(this.groupControl3);
            this.g1.Controls.Add(this.groupControl20);
            this.g1.Controls.Add(this.groupControl7);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cSave);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.VisibleChanged += new System.EventHandler(this.g1_VisibleChanged);
            // 
            // gwarehouse_id
            // 
            resources.ApplyResources(this.gwarehouse_id, "gwarehouse_id");
            this.gwarehouse_id.Controls.Add(this.to_warehouse_id);
            this.gwarehouse_id.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gwarehouse_id.Name = "gwarehouse_id";
            // 
            // to_warehouse_id
            // 
            resources.ApplyResources(this.to_warehouse_id, "to_warehouse_id");
            this.to_warehouse_id.Name = "to_warehouse_id";
            this.to_warehouse_id.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.to_warehouse_id.Properties.Appearance.Options.UseBackColor = true;
            this.to_warehouse_id.Properties.Appearance.Options.UseTextOptions = true;
            this.to_warehouse_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_warehouse_id.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("to_warehouse_id.Properties.AppearanceDropDown.Font")));
            this.to_warehouse_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.to_warehouse_id.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.to_warehouse_id.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_warehouse_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.to_warehouse_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("to_warehouse_id.Properties.Buttons"))))});
            this.to_warehouse_id.Properties.NullText = resources.GetString("to_warehouse_id.Properties.NullText");
            this.to_warehouse_id.Properties.NullValuePrompt = resources.GetString("to_warehouse_id.Properties.NullValuePrompt");
            this.to_warehouse_id.Properties.PopupView = this.gridView5;
            this.to_warehouse_id.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // gridView5
            // 
            this.gridView5.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView5.Appearance.HeaderPanel.Font")));
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView5.Appearance.Row.Font")));
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.Row.Options.UseTextOptions = true;
            this.gridView5.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.DetailHeight = 378;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gBranch
            // 
            resources.ApplyResources(this.gBranch, "gBranch");
            this.gBranch.Controls.Add(this.to_branch_id);
            this.gBranch.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gBranch.Name = "gBranch";
            // 
            // to_branch_id
            // 
            resources.ApplyResources(this.to_branch_id, "to_branch_id");
            this.to_branch_id.Name = "to_branch_id";
            this.to_branch_id.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.to_branch_id.Properties.Appearance.Options.UseBackColor = true;
            this.to_branch_id.Properties.Appearance.Options.UseTextOptions = true;
            this.to_branch_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_branch_id.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("to_branch_id.Properties.AppearanceDropDown.Font")));
            this.to_branch_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.to_branch_id.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.to_branch_id.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_branch_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.to_branch_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("to_branch_id.Properties.Buttons"))))});
            this.to_branch_id.Properties.NullText = resources.GetString("to_branch_id.Properties.NullText");
            this.to_branch_id.Properties.PopupView = this.gridView1;
            this.to_branch_id.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.to_branch_id.EditValueChanged += new System.EventHandler(this.to_branch_id_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.DetailHeight = 378;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl3
            // 
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Controls.Add(this.DocNo);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControl3.Name = "groupControl3";
            // 
            // DocNo
            // 
            resources.ApplyResources(this.DocNo, "DocNo");
            this.DocNo.Name = "DocNo";
            this.DocNo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DocNo.Properties.Appearance.Options.UseBackColor = true;
            this.DocNo.Properties.Appearance.Options.UseTextOptions = true;
            this.DocNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DocNo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.DocNo.Properties.MaskSettings.Set("mask", "d");
            this.DocNo.Properties.MaxLength = 10;
            this.DocNo.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.DocNo.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DocNo.Properties.UseMaskAsDisplayFormat")));
            this.DocNo.EditValueChanged += new System.EventHandler(this.DocNo_EditValueChanged);
            // 
            // groupControl20
            // 
            resources.ApplyResources(this.groupControl20, "groupControl20");
            this.groupControl20.Controls.Add(this.trx_date);
            this.groupControl20.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControl20.Name = "groupControl20";
            // 
            // trx_date
            // 
            resources.ApplyResources(this.trx_date, "trx_date");
            this.trx_date.EnterMoveNextControl = true;
            this.trx_date.Name = "trx_date";
            this.trx_date.Properties.AllowFocused = false;
            this.trx_date.Properties.Appearance.Options.UseTextOptions = true;
            this.trx_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trx_date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trx_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("trx_date.Properties.Buttons"))))});
            this.trx_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("trx_date.Properties.CalendarTimeProperties.Buttons"))))});
            this.trx_date.Properties.DisplayFormat.FormatString = "";
            this.trx_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.trx_date.Properties.EditFormat.FormatString = "";
            this.trx_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.trx_date.Properties.MaskSettings.Set("mask", "d");
            this.trx_date.Properties.MaskSettings.Set("culture", "en-US");
            this.trx_date.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("trx_date.Properties.UseMaskAsDisplayFormat")));
            // 
            // groupControl7
            // 
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Controls.Add(this.note);
            this.groupControl7.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControl7.Name = "groupControl7";
            // 
            // note
            // 
            resources.ApplyResources(this.note, "note");
            this.note.Name = "note";
            this.note.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.note.Properties.Appearance.Options.UseBackColor = true;
            this.note.Properties.Appearance.Options.UseTextOptions = true;
            this.note.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.note.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.note.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // cReturn
            // 
            resources.ApplyResources(this.cReturn, "cReturn");
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // cSave
            // 
            resources.ApplyResources(this.cSave, "cSave");
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // p1
            // 
            this.p1.Controls.Add(this.cTitle);
            this.p1.Controls.Add(this.cCancel);
            resources.ApplyResources(this.p1, "p1");
            this.p1.Name = "p1";
            // 
            // cTitle
            // 
            resources.ApplyResources(this.cTitle, "cTitle");
            this.cTitle.Appearance.Options.UseTextOptions = true;
            this.cTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cTitle.Name = "cTitle";
            // 
            // cCancel
            // 
            this.cCancel.AllowFocus = false;
            resources.ApplyResources(this.cCancel, "cCancel");
            this.cCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cCancel.ImageOptions.SvgImage")));
            this.cCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.cCancel.Name = "cCancel";
            this.cCancel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cCancel.Click += new System.EventHandler(this.cCancel_Click);
            // 
            // cPay
            // 
            resources.ApplyResources(this.cPay, "cPay");
            this.cPay.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cPay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cPay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cPay.ImageOptions.SvgImage")));
            this.cPay.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.cPay.Name = "cPay";
            this.cPay.Click += new System.EventHandler(this.cPay_Click);
            // 
            // p2
            // 
            this.p2.Controls.Add(this.cFocusBarcode);
            this.p2.Controls.Add(this.cPay);
            this.p2.Controls.Add(this.cBarcode);
            resources.ApplyResources(this.p2, "p2");
            this.p2.Name = "p2";
            // 
            // cFocusBarcode
            // 
            this.cFocusBarcode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cFocusBarcode.Appearance.Font")));
            this.cFocusBarcode.Appearance.Options.UseFont = true;
            this.cFocusBarcode.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cFocusBarcode.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cFocusBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cFocusBarcode.ImageOptions.SvgImage")));
            this.cFocusBarcode.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            resources.ApplyResources(this.cFocusBarcode, "cFocusBarcode");
            this.cFocusBarcode.Name = "cFocusBarcode";
            this.cFocusBarcode.Click += new System.EventHandler(this.cFocusBarcode_Click);
            // 
            // cBarcode
            // 
            resources.ApplyResources(this.cBarcode, "cBarcode");
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cBarcode.Properties.AutoHeight = ((bool)(resources.GetObject("cBarcode.Properties.AutoHeight")));
            this.cBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cBarcode.Properties.Buttons"))))});
            this.cBarcode.Properties.NullText = resources.GetString("cBarcode.Properties.NullText");
            this.cBarcode.Properties.NullValuePrompt = resources.GetString("cBarcode.Properties.NullValuePrompt");
            this.cBarcode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cBarcode.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cBarcode.BeforePopup += new System.EventHandler(this.cBarcode_BeforePopup);
            this.cBarcode.EditValueChanged += new System.EventHandler(this.cBarcode_EditValueChanged);
            this.cBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cBarcode_KeyDown);
            this.cBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cBarcode_KeyPress);
            // 
            // p3
            // 
            this.p3.Controls.Add(this.warehouse_id);
            this.p3.Controls.Add(this.lblTotalQuantity);
            this.p3.Controls.Add(this.lblTotalAndTax);
            this.p3.Controls.Add(this.panel2);
            this.p3.Controls.Add(this.panel1);
            this.p3.Controls.Add(this.labelControl1);
            this.p3.Controls.Add(this.currency_id);
            resources.ApplyResources(this.p3, "p3");
            this.p3.Name = "p3";
            // 
            // warehouse_id
            // 
            resources.ApplyResources(this.warehouse_id, "warehouse_id");
            this.warehouse_id.Name = "warehouse_id";
            this.warehouse_id.Properties.AllowFocused = false;
            this.warehouse_id.Properties.Appearance.Options.UseTextOptions = true;
            this.warehouse_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouse_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.warehouse_id.Properties.NullText = resources.GetString("warehouse_id.Properties.NullText");
            this.warehouse_id.EditValueChanged += new System.EventHandler(this.warehouse_id_EditValueChanged);
            // 
            // lblTotalQuantity
            // 
            resources.ApplyResources(this.lblTotalQuantity, "lblTotalQuantity");
            this.lblTotalQuantity.Appearance.Options.UseTextOptions = true;
            this.lblTotalQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            // 
            // lblTotalAndTax
            // 
            resources.ApplyResources(this.lblTotalAndTax, "lblTotalAndTax");
            this.lblTotalAndTax.Appearance.Options.UseTextOptions = true;
            this.lblTotalAndTax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalAndTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotalAndTax.Name = "lblTotalAndTax";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.cTotalQty);
            this.panel2.Name = "panel2";
            // 
            // cTotalQty
            // 
            this.cTotalQty.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cTotalQty.Appearance.Options.UseForeColor = true;
            this.cTotalQty.Appearance.Options.UseTextOptions = true;
            this.cTotalQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.cTotalQty, "cTotalQty");
            this.cTotalQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cTotalQty.Name = "cTotalQty";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cTotalAmount);
            this.panel1.Name = "panel1";
            // 
            // cTotalAmount
            // 
            this.cTotalAmount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cTotalAmount.Appearance.Options.UseForeColor = true;
            this.cTotalAmount.Appearance.Options.UseTextOptions = true;
            this.cTotalAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.cTotalAmount, "cTotalAmount");
            this.cTotalAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cTotalAmount.Name = "cTotalAmount";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Name = "labelControl1";
            // 
            // currency_id
            // 
            resources.ApplyResources(this.currency_id, "currency_id");
            this.currency_id.Name = "currency_id";
            this.currency_id.Properties.AllowFocused = false;
            this.currency_id.Properties.Appearance.Options.UseTextOptions = true;
            this.currency_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.currency_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.currency_id.Properties.NullText = resources.GetString("currency_id.Properties.NullText");
            this.currency_id.Properties.ReadOnly = true;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNewProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowBills),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportData)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnAddNewProduct
            // 
            resources.ApplyResources(this.btnAddNewProduct, "btnAddNewProduct");
            this.btnAddNewProduct.Id = 0;
            this.btnAddNewProduct.Name = "btnAddNewProduct";
            this.btnAddNewProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewProduct_ItemClick);
            // 
            // btnShowBills
            // 
            resources.ApplyResources(this.btnShowBills, "btnShowBills");
            this.btnShowBills.Id = 1;
            this.btnShowBills.Name = "btnShowBills";
            this.btnShowBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowBills_ItemClick);
            // 
            // btnImportData
            // 
            resources.ApplyResources(this.btnImportData, "btnImportData");
            this.btnImportData.Id = 2;
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportData_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddNewProduct,
            this.btnShowBills,
            this.btnImportData});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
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
            // frmReleaseOrder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.g1);
            this.Controls.Add(this.sc1);
            this.Controls.Add(this.p3);
            this.Controls.Add(this.p2);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.trnsfer;
            this.KeyPreview = true;
            this.Name = "frmReleaseOrder";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReleaseOrder_Load);
            this.SizeChanged += new System.EventHandler(this.frmReleaseOrder_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.sc1.Panel1)).EndInit();
            this.sc1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc1.Panel2)).EndInit();
            this.sc1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc1)).EndInit();
            this.sc1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sc2.Panel1)).EndInit();
            this.sc2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc2.Panel2)).EndInit();
            this.sc2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc2)).EndInit();
            this.sc2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.G3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.V3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_id)).EndInit();
            this.gwarehouse_id.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.to_warehouse_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBranch)).EndInit();
            this.gBranch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.to_branch_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl20)).EndInit();
            this.groupControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1)).EndInit();
            this.p1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.p2)).EndInit();
            this.p2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p3)).EndInit();
            this.p3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
