using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
namespace EvsaNex
{
    partial class ImportFromSQLite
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
        private SimpleButton impProducts;
        private GroupControl g1;
        private SimpleButton impClassifications;
        private GroupControl gproductunit;
        private TextEdit txtPath;
        private SimpleButton btnPath;
        private SplashScreenManager splashScreenManager1;
        private SplashScreenManager SSM;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFromSQLite));
            this.SSM = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WF), true, true);
            this.impProducts = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gproductunit = new DevExpress.XtraEditors.GroupControl();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.btnPath = new DevExpress.XtraEditors.SimpleButton();
            this.impClassifications = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gproductunit)).BeginInit();
            this.gproductunit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SSM
            // 
            this.SSM.ClosingDelay = 500;
            // 
            // impProducts
            // 
            this.impProducts.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.impProducts.Appearance.Options.UseTextOptions = true;
            this.impProducts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.impProducts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("impProducts.ImageOptions.SvgImage")));
            this.impProducts.Location = new System.Drawing.Point(65, 180);
            this.impProducts.Name = "impProducts";
            this.impProducts.Size = new System.Drawing.Size(341, 51);
            this.impProducts.TabIndex = 176;
            this.impProducts.Text = "Import products";
            this.impProducts.Click += new System.EventHandler(this.impProducts_Click);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.simpleButton1);
            this.g1.Controls.Add(this.simpleButton2);
            this.g1.Controls.Add(this.gproductunit);
            this.g1.Controls.Add(this.impClassifications);
            this.g1.Controls.Add(this.impProducts);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(470, 402);
            this.g1.TabIndex = 177;
            this.g1.Text = "groupControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(65, 237);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(341, 51);
            this.simpleButton1.TabIndex = 180;
            this.simpleButton1.Text = "Import customers";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Location = new System.Drawing.Point(65, 294);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(341, 51);
            this.simpleButton2.TabIndex = 179;
            this.simpleButton2.Text = "Import suppliers";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gproductunit
            // 
            this.gproductunit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gproductunit.Controls.Add(this.txtPath);
            this.gproductunit.Controls.Add(this.btnPath);
            this.gproductunit.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gproductunit.Location = new System.Drawing.Point(65, 57);
            this.gproductunit.Name = "gproductunit";
            this.gproductunit.Size = new System.Drawing.Size(341, 60);
            this.gproductunit.TabIndex = 178;
            this.gproductunit.Text = "Path";
            // 
            // txtPath
            // 
            this.txtPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPath.Location = new System.Drawing.Point(2, 27);
            this.txtPath.Margin = new System.Windows.Forms.Padding(4);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.AllowFocused = false;
            this.txtPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPath.Properties.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(306, 24);
            this.txtPath.TabIndex = 0;
            // 
            // btnPath
            // 
            this.btnPath.AllowFocus = false;
            this.btnPath.Appearance.Options.UseTextOptions = true;
            this.btnPath.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPath.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPath.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPath.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPath.ImageOptions.SvgImage")));
            this.btnPath.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.btnPath.Location = new System.Drawing.Point(308, 27);
            this.btnPath.Name = "btnPath";
            this.btnPath.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnPath.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPath.Size = new System.Drawing.Size(31, 31);
            this.btnPath.TabIndex = 233;
            this.btnPath.TabStop = false;
            this.btnPath.ToolTip = "New Path";
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // impClassifications
            // 
            this.impClassifications.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.impClassifications.Appearance.Options.UseTextOptions = true;
            this.impClassifications.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.impClassifications.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("impClassifications.ImageOptions.SvgImage")));
            this.impClassifications.Location = new System.Drawing.Point(65, 123);
            this.impClassifications.Name = "impClassifications";
            this.impClassifications.Size = new System.Drawing.Size(341, 51);
            this.impClassifications.TabIndex = 177;
            this.impClassifications.Text = "Import classifications";
            this.impClassifications.Click += new System.EventHandler(this.impClassifications_Click);
            // 
            // ImportFromSQLite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 402);
            this.Controls.Add(this.g1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportFromSQLite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import data";
            this.Load += new System.EventHandler(this.Reports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gproductunit)).EndInit();
            this.gproductunit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
