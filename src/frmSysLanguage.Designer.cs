namespace EvsaNex
{
    partial class frmSysLanguage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysLanguage));
            this.cName = new DevExpress.XtraEditors.TextEdit();
            this.cCode = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.cAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cReturn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cTranslator = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.cRTL = new DevExpress.XtraEditors.CheckEdit();
            this.gName = new DevExpress.XtraEditors.GroupControl();
            this.gCode = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.cName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRTL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gName)).BeginInit();
            this.gName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCode)).BeginInit();
            this.gCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // cName
            // 
            this.cName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cName.Location = new System.Drawing.Point(2, 27);
            this.cName.Margin = new System.Windows.Forms.Padding(4);
            this.cName.Name = "cName";
            this.cName.Properties.AllowFocused = false;
            this.cName.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.cName.Properties.Appearance.Options.UseFont = true;
            this.cName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cName.Size = new System.Drawing.Size(245, 24);
            this.cName.TabIndex = 2;
            // 
            // cCode
            // 
            this.cCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCode.Location = new System.Drawing.Point(2, 27);
            this.cCode.Margin = new System.Windows.Forms.Padding(4);
            this.cCode.Name = "cCode";
            this.cCode.Properties.AllowFocused = false;
            this.cCode.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.cCode.Properties.Appearance.Options.UseFont = true;
            this.cCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cCode.Size = new System.Drawing.Size(245, 24);
            this.cCode.TabIndex = 194;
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
            this.cEditEmpId,
            this.cTranslator});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.cSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.cReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.cTranslator)});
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
            // cTranslator
            // 
            this.cTranslator.Caption = "Translator";
            this.cTranslator.Id = 36;
            this.cTranslator.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cTranslator.ImageOptions.SvgImage")));
            this.cTranslator.Name = "cTranslator";
            this.cTranslator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cTranslator_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(748, 67);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 518);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(748, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 67);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 451);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(748, 67);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 451);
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
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(310, 1324, 310, 1324);
            this.GC.Location = new System.Drawing.Point(0, 231);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.MenuManager = this.barManager1;
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(748, 287);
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
            this.GV.DetailHeight = 539;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GV_FocusedRowChanged);
            this.GV.RowCountChanged += new System.EventHandler(this.GV_RowCountChanged);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cRTL);
            this.g1.Controls.Add(this.gName);
            this.g1.Controls.Add(this.gCode);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 67);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(748, 164);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // cRTL
            // 
            this.cRTL.Location = new System.Drawing.Point(12, 135);
            this.cRTL.MenuManager = this.barManager1;
            this.cRTL.Name = "cRTL";
            this.cRTL.Properties.Caption = "Right to left";
            this.cRTL.Size = new System.Drawing.Size(249, 24);
            this.cRTL.TabIndex = 0;
            // 
            // gName
            // 
            this.gName.Controls.Add(this.cName);
            this.gName.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gName.Location = new System.Drawing.Point(12, 7);
            this.gName.Name = "gName";
            this.gName.Size = new System.Drawing.Size(249, 55);
            this.gName.TabIndex = 0;
            this.gName.Text = "Name";
            // 
            // gCode
            // 
            this.gCode.Controls.Add(this.cCode);
            this.gCode.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gCode.Location = new System.Drawing.Point(12, 68);
            this.gCode.Name = "gCode";
            this.gCode.Size = new System.Drawing.Size(249, 55);
            this.gCode.TabIndex = 1;
            this.gCode.Text = "Code";
            // 
            // frmSysLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 518);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmSysLanguage.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSysLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Languages";
            this.Load += new System.EventHandler(this.frmSysLanguage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cRTL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gName)).EndInit();
            this.gName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCode)).EndInit();
            this.gCode.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit cName;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem cAdd;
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
        private DevExpress.XtraEditors.TextEdit cCode;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gName;
        private DevExpress.XtraEditors.GroupControl gCode;
        private DevExpress.XtraEditors.CheckEdit cRTL;
        private DevExpress.XtraBars.BarLargeButtonItem cTranslator;
    }
}
