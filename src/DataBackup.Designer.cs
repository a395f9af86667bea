namespace EvsaNex
{
    partial class DataBackup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBackup));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.backup_days = new DevExpress.XtraEditors.SpinEdit();
            this.btnPath = new DevExpress.XtraEditors.SimpleButton();
            this.cHelp = new DevExpress.XtraEditors.SimpleButton();
            this.backup_path = new DevExpress.XtraEditors.TextEdit();
            this.daily_backup = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backup_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backup_path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daily_backup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(49, 15);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(340, 43);
            this.simpleButton1.TabIndex = 169;
            this.simpleButton1.Text = "Backup";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton3.Appearance.Options.UseTextOptions = true;
            this.simpleButton3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton3.ImageOptions.SvgImage")));
            this.simpleButton3.Location = new System.Drawing.Point(49, 115);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(340, 43);
            this.simpleButton3.TabIndex = 176;
            this.simpleButton3.Text = "Restore";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.labelControl1);
            this.g1.Controls.Add(this.backup_days);
            this.g1.Controls.Add(this.btnPath);
            this.g1.Controls.Add(this.cHelp);
            this.g1.Controls.Add(this.backup_path);
            this.g1.Controls.Add(this.daily_backup);
            this.g1.Controls.Add(this.simpleButton5);
            this.g1.Controls.Add(this.simpleButton2);
            this.g1.Controls.Add(this.simpleButton4);
            this.g1.Controls.Add(this.simpleButton3);
            this.g1.Controls.Add(this.simpleButton1);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(422, 408);
            this.g1.TabIndex = 177;
            this.g1.Text = "groupControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(300, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 17);
            this.labelControl1.TabIndex = 239;
            this.labelControl1.Text = "Days";
            // 
            // backup_days
            // 
            this.backup_days.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.backup_days.EnterMoveNextControl = true;
            this.backup_days.Location = new System.Drawing.Point(246, 64);
            this.backup_days.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.backup_days.Name = "backup_days";
            this.backup_days.Properties.AllowFocused = false;
            this.backup_days.Properties.Appearance.Options.UseTextOptions = true;
            this.backup_days.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.backup_days.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.backup_days.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backup_days.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.backup_days.Properties.IsFloatValue = false;
            this.backup_days.Properties.MaskSettings.Set("mask", "N00");
            this.backup_days.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.backup_days.Size = new System.Drawing.Size(47, 22);
            this.backup_days.TabIndex = 238;
            this.backup_days.EditValueChanged += new System.EventHandler(this.backup_days_EditValueChanged);
            // 
            // btnPath
            // 
            this.btnPath.AllowFocus = false;
            this.btnPath.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPath.Appearance.Options.UseTextOptions = true;
            this.btnPath.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPath.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPath.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPath.ImageOptions.SvgImage")));
            this.btnPath.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.btnPath.Location = new System.Drawing.Point(353, 89);
            this.btnPath.Name = "btnPath";
            this.btnPath.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnPath.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPath.Size = new System.Drawing.Size(35, 17);
            this.btnPath.TabIndex = 237;
            this.btnPath.TabStop = false;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // cHelp
            // 
            this.cHelp.AllowFocus = false;
            this.cHelp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cHelp.Appearance.Options.UseTextOptions = true;
            this.cHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cHelp.ImageOptions.SvgImage")));
            this.cHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cHelp.Location = new System.Drawing.Point(354, 60);
            this.cHelp.Name = "cHelp";
            this.cHelp.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cHelp.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cHelp.Size = new System.Drawing.Size(35, 26);
            this.cHelp.TabIndex = 236;
            this.cHelp.TabStop = false;
            this.cHelp.ToolTip = "Watch an example";
            this.cHelp.Visible = false;
            this.cHelp.Click += new System.EventHandler(this.cHelp_Click);
            // 
            // backup_path
            // 
            this.backup_path.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.backup_path.EditValue = "";
            this.backup_path.EnterMoveNextControl = true;
            this.backup_path.Location = new System.Drawing.Point(49, 87);
            this.backup_path.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.backup_path.Name = "backup_path";
            this.backup_path.Properties.AllowFocused = false;
            this.backup_path.Properties.AutoHeight = false;
            this.backup_path.Properties.ReadOnly = true;
            this.backup_path.Size = new System.Drawing.Size(340, 22);
            this.backup_path.TabIndex = 181;
            this.backup_path.EditValueChanged += new System.EventHandler(this.backup_path_EditValueChanged);
            // 
            // daily_backup
            // 
            this.daily_backup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.daily_backup.EnterMoveNextControl = true;
            this.daily_backup.Location = new System.Drawing.Point(49, 64);
            this.daily_backup.Name = "daily_backup";
            this.daily_backup.Properties.AutoHeight = false;
            this.daily_backup.Properties.Caption = "Automatic backup for";
            this.daily_backup.Size = new System.Drawing.Size(191, 21);
            this.daily_backup.TabIndex = 180;
            this.daily_backup.CheckedChanged += new System.EventHandler(this.daily_backup_CheckedChanged);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton5.Appearance.Options.UseTextOptions = true;
            this.simpleButton5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton5.ImageOptions.SvgImage")));
            this.simpleButton5.Location = new System.Drawing.Point(49, 350);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(340, 43);
            this.simpleButton5.TabIndex = 179;
            this.simpleButton5.Text = "Import from SQLite";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Location = new System.Drawing.Point(49, 258);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(340, 43);
            this.simpleButton2.TabIndex = 178;
            this.simpleButton2.Text = "Restore images";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton4.Appearance.Options.UseTextOptions = true;
            this.simpleButton4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton4.ImageOptions.SvgImage")));
            this.simpleButton4.Location = new System.Drawing.Point(49, 209);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(340, 43);
            this.simpleButton4.TabIndex = 177;
            this.simpleButton4.Text = "Backup images";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // DataBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 408);
            this.Controls.Add(this.g1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DataBackup.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Backup";
            this.Load += new System.EventHandler(this.Reports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backup_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backup_path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daily_backup.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.CheckEdit daily_backup;
        private DevExpress.XtraEditors.TextEdit backup_path;
        private DevExpress.XtraEditors.SimpleButton btnPath;
        private DevExpress.XtraEditors.SimpleButton cHelp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit backup_days;
    }
}
