namespace EvsaNex
{
    partial class frmCurrencies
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencies));
            this.cName = new DevExpress.XtraEditors.TextEdit();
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
            this.gexchange_rate = new DevExpress.XtraEditors.GroupControl();
            this.exchange_rate = new DevExpress.XtraEditors.SpinEdit();
            this.change_rate = new DevExpress.XtraEditors.SimpleButton();
            this.gpart_other_name = new DevExpress.XtraEditors.GroupControl();
            this.part_other_name = new DevExpress.XtraEditors.TextEdit();
            this.gpart_two_name = new DevExpress.XtraEditors.GroupControl();
            this.part_two_name = new DevExpress.XtraEditors.TextEdit();
            this.gpart_ones_name = new DevExpress.XtraEditors.GroupControl();
            this.part_ones_name = new DevExpress.XtraEditors.TextEdit();
            this.gother_name = new DevExpress.XtraEditors.GroupControl();
            this.other_name = new DevExpress.XtraEditors.TextEdit();
            this.gtwo_name = new DevExpress.XtraEditors.GroupControl();
            this.two_name = new DevExpress.XtraEditors.TextEdit();
            this.gones_name = new DevExpress.XtraEditors.GroupControl();
            this.ones_name = new DevExpress.XtraEditors.TextEdit();
            this.gcurrency_code = new DevExpress.XtraEditors.GroupControl();
            this.currency_code = new DevExpress.XtraEditors.TextEdit();
            this.gName = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.cName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gexchange_rate)).BeginInit();
            this.gexchange_rate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpart_other_name)).BeginInit();
            this.gpart_other_name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.part_other_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpart_two_name)).BeginInit();
            this.gpart_two_name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.part_two_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpart_ones_name)).BeginInit();
            this.gpart_ones_name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.part_ones_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gother_name)).BeginInit();
            this.gother_name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.other_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtwo_name)).BeginInit();
            this.gtwo_name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.two_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gones_name)).BeginInit();
            this.gones_name.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ones_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcurrency_code)).BeginInit();
            this.gcurrency_code.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currency_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gName)).BeginInit();
            this.gName.SuspendLayout();
            this.SuspendLayout();
            // 
            // cName
            // 
            this.cName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cName.Location = new System.Drawing.Point(2, 27);
            this.cName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cName.Name = "cName";
            this.cName.Properties.AllowFocused = false;
            this.cName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cName.Size = new System.Drawing.Size(270, 22);
            this.cName.TabIndex = 2;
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
            this.barDockControlTop.Size = new System.Drawing.Size(665, 64);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 440);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(665, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 64);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 376);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(665, 64);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 376);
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
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC.Location = new System.Drawing.Point(0, 283);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC.MenuManager = this.barManager1;
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(665, 157);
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
            this.GV.DetailHeight = 458;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GV_FocusedRowChanged);
            this.GV.RowCountChanged += new System.EventHandler(this.GV_RowCountChanged);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gexchange_rate);
            this.g1.Controls.Add(this.gpart_other_name);
            this.g1.Controls.Add(this.gpart_two_name);
            this.g1.Controls.Add(this.gpart_ones_name);
            this.g1.Controls.Add(this.gother_name);
            this.g1.Controls.Add(this.gtwo_name);
            this.g1.Controls.Add(this.gones_name);
            this.g1.Controls.Add(this.gcurrency_code);
            this.g1.Controls.Add(this.gName);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 64);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(665, 219);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            this.g1.Visible = false;
            // 
            // gexchange_rate
            // 
            this.gexchange_rate.Controls.Add(this.exchange_rate);
            this.gexchange_rate.Controls.Add(this.change_rate);
            this.gexchange_rate.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gexchange_rate.Location = new System.Drawing.Point(394, 6);
            this.gexchange_rate.Name = "gexchange_rate";
            this.gexchange_rate.Size = new System.Drawing.Size(183, 47);
            this.gexchange_rate.TabIndex = 8;
            this.gexchange_rate.Text = "Exchange rate";
            // 
            // exchange_rate
            // 
            this.exchange_rate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exchange_rate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.exchange_rate.EnterMoveNextControl = true;
            this.exchange_rate.Location = new System.Drawing.Point(2, 27);
            this.exchange_rate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.exchange_rate.Name = "exchange_rate";
            this.exchange_rate.Properties.AllowFocused = false;
            this.exchange_rate.Properties.Appearance.Options.UseTextOptions = true;
            this.exchange_rate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.exchange_rate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.exchange_rate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.exchange_rate.Properties.MaskSettings.Set("mask", "f6");
            this.exchange_rate.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.exchange_rate.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.exchange_rate.Properties.UseMaskAsDisplayFormat = true;
            this.exchange_rate.Size = new System.Drawing.Size(150, 22);
            this.exchange_rate.TabIndex = 18;
            this.exchange_rate.ToolTip = "Currency rate";
            // 
            // change_rate
            // 
            this.change_rate.AllowFocus = false;
            this.change_rate.Dock = System.Windows.Forms.DockStyle.Right;
            this.change_rate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.change_rate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("change_rate.ImageOptions.SvgImage")));
            this.change_rate.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.change_rate.Location = new System.Drawing.Point(152, 27);
            this.change_rate.Name = "change_rate";
            this.change_rate.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.change_rate.Size = new System.Drawing.Size(29, 18);
            this.change_rate.TabIndex = 25;
            this.change_rate.ToolTip = "تعديل سعر الصرف";
            this.change_rate.Click += new System.EventHandler(this.change_rate_Click);
            // 
            // gpart_other_name
            // 
            this.gpart_other_name.Controls.Add(this.part_other_name);
            this.gpart_other_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpart_other_name.Location = new System.Drawing.Point(303, 162);
            this.gpart_other_name.Name = "gpart_other_name";
            this.gpart_other_name.Size = new System.Drawing.Size(274, 47);
            this.gpart_other_name.TabIndex = 7;
            this.gpart_other_name.Text = "Currency part plural";
            // 
            // part_other_name
            // 
            this.part_other_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part_other_name.Location = new System.Drawing.Point(2, 27);
            this.part_other_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.part_other_name.Name = "part_other_name";
            this.part_other_name.Properties.AllowFocused = false;
            this.part_other_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.part_other_name.Size = new System.Drawing.Size(270, 22);
            this.part_other_name.TabIndex = 2;
            // 
            // gpart_two_name
            // 
            this.gpart_two_name.Controls.Add(this.part_two_name);
            this.gpart_two_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpart_two_name.Location = new System.Drawing.Point(303, 110);
            this.gpart_two_name.Name = "gpart_two_name";
            this.gpart_two_name.Size = new System.Drawing.Size(274, 47);
            this.gpart_two_name.TabIndex = 6;
            this.gpart_two_name.Text = "Currency part pair";
            // 
            // part_two_name
            // 
            this.part_two_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part_two_name.Location = new System.Drawing.Point(2, 27);
            this.part_two_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.part_two_name.Name = "part_two_name";
            this.part_two_name.Properties.AllowFocused = false;
            this.part_two_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.part_two_name.Size = new System.Drawing.Size(270, 22);
            this.part_two_name.TabIndex = 2;
            // 
            // gpart_ones_name
            // 
            this.gpart_ones_name.Controls.Add(this.part_ones_name);
            this.gpart_ones_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpart_ones_name.Location = new System.Drawing.Point(303, 58);
            this.gpart_ones_name.Name = "gpart_ones_name";
            this.gpart_ones_name.Size = new System.Drawing.Size(274, 47);
            this.gpart_ones_name.TabIndex = 5;
            this.gpart_ones_name.Text = "Currency part single";
            // 
            // part_ones_name
            // 
            this.part_ones_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part_ones_name.Location = new System.Drawing.Point(2, 27);
            this.part_ones_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.part_ones_name.Name = "part_ones_name";
            this.part_ones_name.Properties.AllowFocused = false;
            this.part_ones_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.part_ones_name.Size = new System.Drawing.Size(270, 22);
            this.part_ones_name.TabIndex = 2;
            // 
            // gother_name
            // 
            this.gother_name.Controls.Add(this.other_name);
            this.gother_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gother_name.Location = new System.Drawing.Point(11, 162);
            this.gother_name.Name = "gother_name";
            this.gother_name.Size = new System.Drawing.Size(274, 47);
            this.gother_name.TabIndex = 4;
            this.gother_name.Text = "Currency plural";
            // 
            // other_name
            // 
            this.other_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.other_name.Location = new System.Drawing.Point(2, 27);
            this.other_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.other_name.Name = "other_name";
            this.other_name.Properties.AllowFocused = false;
            this.other_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.other_name.Size = new System.Drawing.Size(270, 22);
            this.other_name.TabIndex = 2;
            // 
            // gtwo_name
            // 
            this.gtwo_name.Controls.Add(this.two_name);
            this.gtwo_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gtwo_name.Location = new System.Drawing.Point(11, 110);
            this.gtwo_name.Name = "gtwo_name";
            this.gtwo_name.Size = new System.Drawing.Size(274, 47);
            this.gtwo_name.TabIndex = 3;
            this.gtwo_name.Text = "Currency pair";
            // 
            // two_name
            // 
            this.two_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.two_name.Location = new System.Drawing.Point(2, 27);
            this.two_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.two_name.Name = "two_name";
            this.two_name.Properties.AllowFocused = false;
            this.two_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.two_name.Size = new System.Drawing.Size(270, 22);
            this.two_name.TabIndex = 2;
            // 
            // gones_name
            // 
            this.gones_name.Controls.Add(this.ones_name);
            this.gones_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gones_name.Location = new System.Drawing.Point(11, 58);
            this.gones_name.Name = "gones_name";
            this.gones_name.Size = new System.Drawing.Size(274, 47);
            this.gones_name.TabIndex = 2;
            this.gones_name.Text = "Currency single";
            // 
            // ones_name
            // 
            this.ones_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ones_name.Location = new System.Drawing.Point(2, 27);
            this.ones_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ones_name.Name = "ones_name";
            this.ones_name.Properties.AllowFocused = false;
            this.ones_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ones_name.Size = new System.Drawing.Size(270, 22);
            this.ones_name.TabIndex = 2;
            // 
            // gcurrency_code
            // 
            this.gcurrency_code.Controls.Add(this.currency_code);
            this.gcurrency_code.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcurrency_code.Location = new System.Drawing.Point(303, 6);
            this.gcurrency_code.Name = "gcurrency_code";
            this.gcurrency_code.Size = new System.Drawing.Size(85, 47);
            this.gcurrency_code.TabIndex = 1;
            this.gcurrency_code.Text = "Code";
            // 
            // currency_code
            // 
            this.currency_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currency_code.Location = new System.Drawing.Point(2, 27);
            this.currency_code.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.currency_code.Name = "currency_code";
            this.currency_code.Properties.AllowFocused = false;
            this.currency_code.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.currency_code.Properties.MaxLength = 3;
            this.currency_code.Size = new System.Drawing.Size(81, 22);
            this.currency_code.TabIndex = 2;
            // 
            // gName
            // 
            this.gName.Controls.Add(this.cName);
            this.gName.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gName.Location = new System.Drawing.Point(11, 6);
            this.gName.Name = "gName";
            this.gName.Size = new System.Drawing.Size(274, 47);
            this.gName.TabIndex = 0;
            this.gName.Text = "Name";
            // 
            // frmCurrencies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 440);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCurrencies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Currencies";
            this.Load += new System.EventHandler(this.frmCurrencies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gexchange_rate)).EndInit();
            this.gexchange_rate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpart_other_name)).EndInit();
            this.gpart_other_name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.part_other_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpart_two_name)).EndInit();
            this.gpart_two_name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.part_two_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpart_ones_name)).EndInit();
            this.gpart_ones_name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.part_ones_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gother_name)).EndInit();
            this.gother_name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.other_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtwo_name)).EndInit();
            this.gtwo_name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.two_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gones_name)).EndInit();
            this.gones_name.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ones_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcurrency_code)).EndInit();
            this.gcurrency_code.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currency_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gName)).EndInit();
            this.gName.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit cName;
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
        private DevExpress.XtraEditors.GroupControl gName;
        private DevExpress.XtraEditors.GroupControl gcurrency_code;
        private DevExpress.XtraEditors.TextEdit currency_code;
        private DevExpress.XtraEditors.GroupControl gexchange_rate;
        private DevExpress.XtraEditors.GroupControl gpart_other_name;
        private DevExpress.XtraEditors.TextEdit part_other_name;
        private DevExpress.XtraEditors.GroupControl gpart_two_name;
        private DevExpress.XtraEditors.TextEdit part_two_name;
        private DevExpress.XtraEditors.GroupControl gpart_ones_name;
        private DevExpress.XtraEditors.TextEdit part_ones_name;
        private DevExpress.XtraEditors.GroupControl gother_name;
        private DevExpress.XtraEditors.TextEdit other_name;
        private DevExpress.XtraEditors.GroupControl gtwo_name;
        private DevExpress.XtraEditors.TextEdit two_name;
        private DevExpress.XtraEditors.GroupControl gones_name;
        private DevExpress.XtraEditors.TextEdit ones_name;
        private DevExpress.XtraEditors.SpinEdit exchange_rate;
        private DevExpress.XtraEditors.SimpleButton change_rate;
    }
}
