namespace EvsaNex
{
    partial class frmNewUser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewUser));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.gNewPassword = new DevExpress.XtraEditors.GroupControl();
            this.Password = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.profit_reports = new DevExpress.XtraEditors.CheckEdit();
            this.adj_privilege = new DevExpress.XtraEditors.CheckEdit();
            this.cancel_privilege = new DevExpress.XtraEditors.CheckEdit();
            this.edit_privilege = new DevExpress.XtraEditors.CheckEdit();
            this.GC2 = new DevExpress.XtraGrid.GridControl();
            this.GV2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.UserName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gNewPassword)).BeginInit();
            this.gNewPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profit_reports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adj_privilege.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancel_privilege.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_privilege.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton1.Location = new System.Drawing.Point(193, 27);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(20, 18);
            this.simpleButton1.TabIndex = 24;
            this.simpleButton1.ToolTip = "عرض كلمة المرور";
            this.simpleButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton1_MouseDown);
            this.simpleButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton1_MouseUp);
            // 
            // gNewPassword
            // 
            this.gNewPassword.Controls.Add(this.Password);
            this.gNewPassword.Controls.Add(this.simpleButton1);
            this.gNewPassword.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gNewPassword.Location = new System.Drawing.Point(231, 10);
            this.gNewPassword.Name = "gNewPassword";
            this.gNewPassword.Size = new System.Drawing.Size(215, 47);
            this.gNewPassword.TabIndex = 1;
            this.gNewPassword.Text = "Password";
            this.gNewPassword.Visible = false;
            // 
            // Password
            // 
            this.Password.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Password.Location = new System.Drawing.Point(2, 27);
            this.Password.Name = "Password";
            this.Password.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Password.Properties.UseSystemPasswordChar = true;
            this.Password.Size = new System.Drawing.Size(191, 22);
            this.Password.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(399, 377);
            this.cSave.Name = "cSave";
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(215, 41);
            this.cSave.TabIndex = 2;
            this.cSave.TabStop = false;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cLogin_Click);
            // 
            // g1
            // 
            this.g1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.g1.Controls.Add(this.profit_reports);
            this.g1.Controls.Add(this.adj_privilege);
            this.g1.Controls.Add(this.cancel_privilege);
            this.g1.Controls.Add(this.edit_privilege);
            this.g1.Controls.Add(this.GC2);
            this.g1.Controls.Add(this.GC);
            this.g1.Controls.Add(this.groupControl1);
            this.g1.Controls.Add(this.gNewPassword);
            this.g1.Controls.Add(this.cSave);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1012, 428);
            this.g1.TabIndex = 0;
            // 
            // profit_reports
            // 
            this.profit_reports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.profit_reports.EnterMoveNextControl = true;
            this.profit_reports.Location = new System.Drawing.Point(870, 10);
            this.profit_reports.Name = "profit_reports";
            this.profit_reports.Properties.Appearance.Options.UseTextOptions = true;
            this.profit_reports.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.profit_reports.Properties.AutoHeight = false;
            this.profit_reports.Properties.Caption = "Profit Reports";
            this.profit_reports.Size = new System.Drawing.Size(129, 47);
            this.profit_reports.TabIndex = 23;
            // 
            // adj_privilege
            // 
            this.adj_privilege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.adj_privilege.EnterMoveNextControl = true;
            this.adj_privilege.Location = new System.Drawing.Point(731, 10);
            this.adj_privilege.Name = "adj_privilege";
            this.adj_privilege.Properties.Appearance.Options.UseTextOptions = true;
            this.adj_privilege.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adj_privilege.Properties.AutoHeight = false;
            this.adj_privilege.Properties.Caption = "Product balance adjustment";
            this.adj_privilege.Size = new System.Drawing.Size(129, 47);
            this.adj_privilege.TabIndex = 22;
            // 
            // cancel_privilege
            // 
            this.cancel_privilege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_privilege.EnterMoveNextControl = true;
            this.cancel_privilege.Location = new System.Drawing.Point(592, 10);
            this.cancel_privilege.Name = "cancel_privilege";
            this.cancel_privilege.Properties.Appearance.Options.UseTextOptions = true;
            this.cancel_privilege.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cancel_privilege.Properties.AutoHeight = false;
            this.cancel_privilege.Properties.Caption = "Cancel privilege";
            this.cancel_privilege.Size = new System.Drawing.Size(129, 47);
            this.cancel_privilege.TabIndex = 21;
            // 
            // edit_privilege
            // 
            this.edit_privilege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edit_privilege.EnterMoveNextControl = true;
            this.edit_privilege.Location = new System.Drawing.Point(453, 10);
            this.edit_privilege.Name = "edit_privilege";
            this.edit_privilege.Properties.Appearance.Options.UseTextOptions = true;
            this.edit_privilege.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.edit_privilege.Properties.AutoHeight = false;
            this.edit_privilege.Properties.Caption = "Edit privilege";
            this.edit_privilege.Size = new System.Drawing.Size(129, 47);
            this.edit_privilege.TabIndex = 20;
            // 
            // GC2
            // 
            this.GC2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC2.Location = new System.Drawing.Point(453, 63);
            this.GC2.MainView = this.GV2;
            this.GC2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC2.Name = "GC2";
            this.GC2.Size = new System.Drawing.Size(546, 308);
            this.GC2.TabIndex = 19;
            this.GC2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV2});
            // 
            // GV2
            // 
            this.GV2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV2.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.GV2.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.GV2.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.GV2.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.GV2.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.GV2.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV2.AppearancePrint.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.GV2.AppearancePrint.Row.Options.UseFont = true;
            this.GV2.DetailHeight = 458;
            this.GV2.GridControl = this.GC2;
            this.GV2.Name = "GV2";
            this.GV2.OptionsBehavior.Editable = false;
            this.GV2.OptionsBehavior.ReadOnly = true;
            this.GV2.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV2.OptionsSelection.CheckBoxSelectorField = "CanView";
            this.GV2.OptionsSelection.MultiSelect = true;
            this.GV2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GV2.OptionsView.ShowGroupPanel = false;
            this.GV2.OptionsView.ShowIndicator = false;
            this.GV2.OptionsView.ShowViewCaption = true;
            this.GV2.RowHeight = 34;
            this.GV2.ViewCaption = "Side menu privileges";
            this.GV2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GV2_MouseDown);
            // 
            // GC
            // 
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC.Location = new System.Drawing.Point(11, 63);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(436, 308);
            this.GC.TabIndex = 18;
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
            this.GV.OptionsSelection.CheckBoxSelectorField = "CanView";
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.OptionsView.ShowIndicator = false;
            this.GV.OptionsView.ShowViewCaption = true;
            this.GV.RowHeight = 34;
            this.GV.ViewCaption = "Screens privileges";
            this.GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GV_MouseDown);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.UserName);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(11, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(215, 47);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Username";
            // 
            // UserName
            // 
            this.UserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserName.Location = new System.Drawing.Point(2, 27);
            this.UserName.Name = "UserName";
            this.UserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.UserName.Size = new System.Drawing.Size(211, 22);
            this.UserName.TabIndex = 0;
            // 
            // frmNewUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 428);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New user";
            this.Load += new System.EventHandler(this.frmNewUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gNewPassword)).EndInit();
            this.gNewPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.profit_reports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adj_privilege.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancel_privilege.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_privilege.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit Password;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl gNewPassword;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit UserName;
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraGrid.GridControl GC2;
        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        private DevExpress.XtraEditors.CheckEdit cancel_privilege;
        private DevExpress.XtraEditors.CheckEdit edit_privilege;
        private DevExpress.XtraEditors.CheckEdit adj_privilege;
        private DevExpress.XtraEditors.CheckEdit profit_reports;
    }
}
