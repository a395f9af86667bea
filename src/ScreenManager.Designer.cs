namespace EvsaNex
{
    partial class ScreenManager
    {
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.LabelControl sc1;
        private DevExpress.XtraEditors.LabelControl ClearScreens;
        private DevExpress.XtraEditors.LabelControl sc4;
        private DevExpress.XtraEditors.LabelControl sc3;
        private DevExpress.XtraEditors.LabelControl sc5;
        private DevExpress.XtraEditors.LabelControl sc2;
        private DevExpress.XtraEditors.SimpleButton cReturnEdit;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenManager));
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cReturnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.ClearScreens = new DevExpress.XtraEditors.LabelControl();
            this.sc4 = new DevExpress.XtraEditors.LabelControl();
            this.sc3 = new DevExpress.XtraEditors.LabelControl();
            this.sc5 = new DevExpress.XtraEditors.LabelControl();
            this.sc2 = new DevExpress.XtraEditors.LabelControl();
            this.sc1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.g1.AppearanceCaption.Options.UseTextOptions = true;
            this.g1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g1.Controls.Add(this.cReturnEdit);
            this.g1.Controls.Add(this.ClearScreens);
            this.g1.Controls.Add(this.sc4);
            this.g1.Controls.Add(this.sc3);
            this.g1.Controls.Add(this.sc5);
            this.g1.Controls.Add(this.sc2);
            this.g1.Controls.Add(this.sc1);
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.g1.Location = new System.Drawing.Point(166, 35);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(343, 460);
            this.g1.TabIndex = 22;
            this.g1.Text = "Open the sales screen number";
            // 
            // cReturnEdit
            // 
            this.cReturnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cReturnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturnEdit.ImageOptions.SvgImage")));
            this.cReturnEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.cReturnEdit.Location = new System.Drawing.Point(127, 416);
            this.cReturnEdit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cReturnEdit.Name = "cReturnEdit";
            this.cReturnEdit.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturnEdit.Size = new System.Drawing.Size(88, 38);
            this.cReturnEdit.TabIndex = 18;
            this.cReturnEdit.Text = "Return";
            this.cReturnEdit.Click += new System.EventHandler(this.cReturnEdit_Click);
            // 
            // ClearScreens
            // 
            this.ClearScreens.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ClearScreens.Appearance.ForeColor = System.Drawing.Color.White;
            this.ClearScreens.Appearance.Options.UseForeColor = true;
            this.ClearScreens.Appearance.Options.UseTextOptions = true;
            this.ClearScreens.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ClearScreens.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ClearScreens.ImageOptions.Image = global::EvsaNex.Properties.Resources.primary_light;
            this.ClearScreens.Location = new System.Drawing.Point(68, 346);
            this.ClearScreens.Name = "ClearScreens";
            this.ClearScreens.Size = new System.Drawing.Size(206, 54);
            this.ClearScreens.TabIndex = 5;
            this.ClearScreens.Text = "Clear all screens";
            this.ClearScreens.Click += new System.EventHandler(this.ClearScreens_Click);
            // 
            // sc4
            // 
            this.sc4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sc4.Appearance.ForeColor = System.Drawing.Color.White;
            this.sc4.Appearance.Options.UseForeColor = true;
            this.sc4.Appearance.Options.UseTextOptions = true;
            this.sc4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sc4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sc4.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            this.sc4.Location = new System.Drawing.Point(68, 226);
            this.sc4.Name = "sc4";
            this.sc4.Size = new System.Drawing.Size(206, 54);
            this.sc4.TabIndex = 4;
            this.sc4.Text = "Sales screen 4";
            this.sc4.Click += new System.EventHandler(this.sc4_Click);
            // 
            // sc3
            // 
            this.sc3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sc3.Appearance.ForeColor = System.Drawing.Color.White;
            this.sc3.Appearance.Options.UseForeColor = true;
            this.sc3.Appearance.Options.UseTextOptions = true;
            this.sc3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sc3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sc3.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            this.sc3.Location = new System.Drawing.Point(68, 166);
            this.sc3.Name = "sc3";
            this.sc3.Size = new System.Drawing.Size(206, 54);
            this.sc3.TabIndex = 3;
            this.sc3.Text = "Sales screen 3";
            this.sc3.Click += new System.EventHandler(this.sc3_Click);
            // 
            // sc5
            // 
            this.sc5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sc5.Appearance.ForeColor = System.Drawing.Color.White;
            this.sc5.Appearance.Options.UseForeColor = true;
            this.sc5.Appearance.Options.UseTextOptions = true;
            this.sc5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sc5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sc5.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            this.sc5.Location = new System.Drawing.Point(68, 286);
            this.sc5.Name = "sc5";
            this.sc5.Size = new System.Drawing.Size(206, 54);
            this.sc5.TabIndex = 2;
            this.sc5.Text = "Quotation";
            this.sc5.Click += new System.EventHandler(this.sc5_Click);
            // 
            // sc2
            // 
            this.sc2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sc2.Appearance.ForeColor = System.Drawing.Color.White;
            this.sc2.Appearance.Options.UseForeColor = true;
            this.sc2.Appearance.Options.UseTextOptions = true;
            this.sc2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sc2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sc2.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            this.sc2.Location = new System.Drawing.Point(68, 106);
            this.sc2.Name = "sc2";
            this.sc2.Size = new System.Drawing.Size(206, 54);
            this.sc2.TabIndex = 1;
            this.sc2.Text = "Sales screen 2";
            this.sc2.Click += new System.EventHandler(this.sc2_Click);
            // 
            // sc1
            // 
            this.sc1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sc1.Appearance.ForeColor = System.Drawing.Color.White;
            this.sc1.Appearance.Options.UseForeColor = true;
            this.sc1.Appearance.Options.UseTextOptions = true;
            this.sc1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sc1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sc1.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            this.sc1.Location = new System.Drawing.Point(68, 46);
            this.sc1.Name = "sc1";
            this.sc1.Size = new System.Drawing.Size(206, 54);
            this.sc1.TabIndex = 0;
            this.sc1.Text = "Sales screen 1";
            this.sc1.Click += new System.EventHandler(this.sc1_Click);
            // 
            // ScreenManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 530);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScreenManager";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales screen management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.ScreenManager_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
