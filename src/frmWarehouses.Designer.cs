namespace EvsaNex
{
    partial class frmWarehouses
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarehouses));
            this.warehouse_name = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.cAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cReturn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.L1 = new DevExpress.XtraBars.BarStaticItem();
            this.cCreateEmpId = new DevExpress.XtraBars.BarStaticItem();
            this.L2 = new DevExpress.XtraBars.BarStaticItem();
            this.L3 = new DevExpress.XtraBars.BarStaticItem();
            this.cCreateDate = new DevExpress.XtraBars.BarStaticItem();
            this.cId = new DevExpress.XtraBars.BarStaticItem();
            this.L4 = new DevExpress.XtraBars.BarStaticItem();
            this.cEditDate = new DevExpress.XtraBars.BarStaticItem();
            this.L5 = new DevExpress.XtraBars.BarStaticItem();
            this.cEditEmpId = new DevExpress.XtraBars.BarStaticItem();
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gwarehouse_name = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gwarehouse_id = new DevExpress.XtraEditors.GroupControl();
            this.to_warehouse_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gBranch = new DevExpress.XtraEditors.GroupControl();
            this.to_branch_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_name)).BeginInit();
            this.gwarehouse_name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_id)).BeginInit();
            this.gwarehouse_id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.to_warehouse_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBranch)).BeginInit();
            this.gBranch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.to_branch_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // warehouse_name
            // 
            this.warehouse_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouse_name.Location = new System.Drawing.Point(2, 27);
            this.warehouse_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.warehouse_name.Name = "warehouse_name";
            this.warehouse_name.Properties.AllowFocused = false;
            this.warehouse_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.warehouse_name.Size = new System.Drawing.Size(270, 24);
            this.warehouse_name.TabIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cAdd,
            this.cEdit,
            this.cDelete,
            this.cSave,
            this.cReturn,
            this.L1,
            this.cCreateEmpId,
            this.L2,
            this.L3,
            this.cCreateDate,
            this.cId,
            this.L4,
            this.cEditDate,
            this.L5,
            this.cEditEmpId});
            this.barManager1.MaxItemId = 37;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.cEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.cSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.cReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.cDelete)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.Text = "Tools";
            // 
            // cAdd
            // 
            this.cAdd.Caption = "Add";
            this.cAdd.Id = 1;
            this.cAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cAdd.ImageOptions.SvgImage")));
            this.cAdd.MinSize = new System.Drawing.Size(70, 0);
            this.cAdd.Name = "cAdd";
            this.cAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cAdd_ItemClick);
            // 
            // cEdit
            // 
            this.cEdit.Caption = "Edit";
            this.cEdit.Id = 2;
            this.cEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cEdit.ImageOptions.SvgImage")));
            this.cEdit.MinSize = new System.Drawing.Size(70, 0);
            this.cEdit.Name = "cEdit";
            this.cEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cEdit_ItemClick);
            // 
            // cSave
            // 
            this.cSave.Caption = "Save";
            this.cSave.Id = 12;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.MinSize = new System.Drawing.Size(70, 0);
            this.cSave.Name = "cSave";
            this.cSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cSave_ItemClick);
            // 
            // cReturn
            // 
            this.cReturn.Caption = "Back";
            this.cReturn.Id = 13;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.MinSize = new System.Drawing.Size(70, 0);
            this.cReturn.Name = "cReturn";
            this.cReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cReturn_ItemClick);
            // 
            // cDelete
            // 
            this.cDelete.Caption = "Delete";
            this.cDelete.Id = 3;
            this.cDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cDelete.ImageOptions.SvgImage")));
            this.cDelete.MinSize = new System.Drawing.Size(70, 0);
            this.cDelete.Name = "cDelete";
            this.cDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlTop.Size = new System.Drawing.Size(665, 66);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 492);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(665, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 66);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 426);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(665, 66);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 426);
            // 
            // L1
            // 
            this.L1.Caption = "منشئ السجل:";
            this.L1.Id = 24;
            this.L1.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.L1.ItemAppearance.Normal.Options.UseFont = true;
            this.L1.Name = "L1";
            // 
            // cCreateEmpId
            // 
            this.cCreateEmpId.Caption = "...";
            this.cCreateEmpId.Id = 25;
            this.cCreateEmpId.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.cCreateEmpId.ItemAppearance.Normal.Options.UseFont = true;
            this.cCreateEmpId.Name = "cCreateEmpId";
            // 
            // L2
            // 
            this.L2.Caption = "تاريخ الانشاء:";
            this.L2.Id = 26;
            this.L2.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.L2.ItemAppearance.Normal.Options.UseFont = true;
            this.L2.Name = "L2";
            // 
            // L3
            // 
            this.L3.Caption = "الرقم المرجعى:";
            this.L3.Id = 27;
            this.L3.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.L3.ItemAppearance.Normal.Options.UseFont = true;
            this.L3.Name = "L3";
            // 
            // cCreateDate
            // 
            this.cCreateDate.Caption = "...";
            this.cCreateDate.Id = 28;
            this.cCreateDate.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.cCreateDate.ItemAppearance.Normal.Options.UseFont = true;
            this.cCreateDate.Name = "cCreateDate";
            // 
            // cId
            // 
            this.cId.Caption = "-2";
            this.cId.Id = 29;
            this.cId.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.cId.ItemAppearance.Normal.Options.UseFont = true;
            this.cId.Name = "cId";
            // 
            // L4
            // 
            this.L4.Caption = "اخر تعديل:";
            this.L4.Id = 30;
            this.L4.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.L4.ItemAppearance.Normal.Options.UseFont = true;
            this.L4.Name = "L4";
            // 
            // cEditDate
            // 
            this.cEditDate.Caption = "...";
            this.cEditDate.Id = 31;
            this.cEditDate.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.cEditDate.ItemAppearance.Normal.Options.UseFont = true;
            this.cEditDate.Name = "cEditDate";
            // 
            // L5
            // 
            this.L5.Caption = "بواسطة:";
            this.L5.Id = 32;
            this.L5.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.L5.ItemAppearance.Normal.Options.UseFont = true;
            this.L5.Name = "L5";
            // 
            // cEditEmpId
            // 
            this.cEditEmpId.Caption = "...";
            this.cEditEmpId.Id = 33;
            this.cEditEmpId.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.cEditEmpId.ItemAppearance.Normal.Options.UseFont = true;
            this.cEditEmpId.Name = "cEditEmpId";
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1257, 276, 1257);
            this.GC.Location = new System.Drawing.Point(0, 140);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC.MenuManager = this.barManager1;
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(665, 352);
            this.GC.TabIndex = 17;
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.GV.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.GV.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.GV.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.GV.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.GV.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV.AppearancePrint.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.GV.AppearancePrint.Row.Options.UseFont = true;
            this.GV.DetailHeight = 512;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            this.GV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GV_FocusedRowChanged);
            this.GV.RowCountChanged += new System.EventHandler(this.GV_RowCountChanged);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gwarehouse_name);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 66);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(665, 74);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            this.g1.Visible = false;
            // 
            // gwarehouse_name
            // 
            this.gwarehouse_name.Controls.Add(this.warehouse_name);
            this.gwarehouse_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gwarehouse_name.Location = new System.Drawing.Point(11, 7);
            this.gwarehouse_name.Name = "gwarehouse_name";
            this.gwarehouse_name.Size = new System.Drawing.Size(274, 53);
            this.gwarehouse_name.TabIndex = 0;
            this.gwarehouse_name.Text = "Name";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.gwarehouse_id);
            this.groupControl1.Controls.Add(this.gBranch);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Location = new System.Drawing.Point(109, 113);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(446, 267);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "الحساب";
            this.groupControl1.Visible = false;
            // 
            // gwarehouse_id
            // 
            this.gwarehouse_id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gwarehouse_id.Controls.Add(this.to_warehouse_id);
            this.gwarehouse_id.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gwarehouse_id.Location = new System.Drawing.Point(25, 116);
            this.gwarehouse_id.Name = "gwarehouse_id";
            this.gwarehouse_id.Size = new System.Drawing.Size(396, 57);
            this.gwarehouse_id.TabIndex = 24;
            this.gwarehouse_id.Text = "To warehouse";
            // 
            // to_warehouse_id
            // 
            this.to_warehouse_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.to_warehouse_id.EditValue = "";
            this.to_warehouse_id.Location = new System.Drawing.Point(2, 27);
            this.to_warehouse_id.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.to_warehouse_id.Name = "to_warehouse_id";
            this.to_warehouse_id.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.to_warehouse_id.Properties.Appearance.Options.UseBackColor = true;
            this.to_warehouse_id.Properties.Appearance.Options.UseTextOptions = true;
            this.to_warehouse_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_warehouse_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.to_warehouse_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.to_warehouse_id.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.to_warehouse_id.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_warehouse_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.to_warehouse_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.to_warehouse_id.Properties.NullText = "";
            this.to_warehouse_id.Properties.PopupView = this.gridView5;
            this.to_warehouse_id.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)(((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.to_warehouse_id.Size = new System.Drawing.Size(392, 24);
            this.to_warehouse_id.TabIndex = 6;
            // 
            // gridView5
            // 
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.Row.Options.UseTextOptions = true;
            this.gridView5.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.DetailHeight = 422;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gBranch
            // 
            this.gBranch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gBranch.Controls.Add(this.to_branch_id);
            this.gBranch.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gBranch.Location = new System.Drawing.Point(25, 54);
            this.gBranch.Name = "gBranch";
            this.gBranch.Size = new System.Drawing.Size(396, 57);
            this.gBranch.TabIndex = 250;
            this.gBranch.Text = "To branch";
            // 
            // to_branch_id
            // 
            this.to_branch_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.to_branch_id.EditValue = "";
            this.to_branch_id.Location = new System.Drawing.Point(2, 27);
            this.to_branch_id.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.to_branch_id.Name = "to_branch_id";
            this.to_branch_id.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.to_branch_id.Properties.Appearance.Options.UseBackColor = true;
            this.to_branch_id.Properties.Appearance.Options.UseTextOptions = true;
            this.to_branch_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_branch_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.to_branch_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.to_branch_id.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.to_branch_id.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.to_branch_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.to_branch_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.to_branch_id.Properties.NullText = "";
            this.to_branch_id.Properties.PopupView = this.gridView1;
            this.to_branch_id.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)(((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.to_branch_id.Size = new System.Drawing.Size(392, 24);
            this.to_branch_id.TabIndex = 6;
            this.to_branch_id.EditValueChanged += new System.EventHandler(this.to_branch_id_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.DetailHeight = 422;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.simpleButton1.Location = new System.Drawing.Point(132, 208);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(78, 36);
            this.simpleButton1.TabIndex = 17;
            this.simpleButton1.Text = "Return";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.simpleButton2.Location = new System.Drawing.Point(236, 208);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton2.Size = new System.Drawing.Size(78, 36);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "Save";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // frmWarehouses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 492);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmWarehouses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stores";
            this.Load += new System.EventHandler(this.frmWarehouses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_name)).EndInit();
            this.gwarehouse_name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_id)).EndInit();
            this.gwarehouse_id.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.to_warehouse_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBranch)).EndInit();
            this.gBranch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.to_branch_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit warehouse_name;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem cAdd;
        private DevExpress.XtraBars.BarLargeButtonItem cEdit;
        private DevExpress.XtraBars.BarLargeButtonItem cDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem cSave;
        private DevExpress.XtraBars.BarLargeButtonItem cReturn;
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraBars.BarStaticItem L1;
        private DevExpress.XtraBars.BarStaticItem cCreateEmpId;
        private DevExpress.XtraBars.BarStaticItem L2;
        private DevExpress.XtraBars.BarStaticItem cCreateDate;
        private DevExpress.XtraBars.BarStaticItem L3;
        private DevExpress.XtraBars.BarStaticItem cId;
        private DevExpress.XtraBars.BarStaticItem L4;
        private DevExpress.XtraBars.BarStaticItem cEditDate;
        private DevExpress.XtraBars.BarStaticItem L5;
        private DevExpress.XtraBars.BarStaticItem cEditEmpId;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gwarehouse_name;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl gwarehouse_id;
        private DevExpress.XtraEditors.SearchLookUpEdit to_warehouse_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.GroupControl gBranch;
        private DevExpress.XtraEditors.SearchLookUpEdit to_branch_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
