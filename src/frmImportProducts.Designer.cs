namespace EvsaNex
{
    partial class frmImportProducts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportProducts));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cExportFrom = new DevExpress.XtraEditors.SimpleButton();
            this.cImport = new DevExpress.XtraEditors.SimpleButton();
            this.excelDataSource1 = new DevExpress.DataAccess.Excel.ExcelDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.Location = new System.Drawing.Point(0, 60);
            this.GC.MainView = this.GV;
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(620, 347);
            this.GC.TabIndex = 0;
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.DetailHeight = 297;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV.OptionsView.ShowGroupPanel = false;
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cExportFrom);
            this.g1.Controls.Add(this.cImport);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(620, 60);
            this.g1.TabIndex = 23;
            this.g1.Text = "groupControl1";
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(276, 9);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(127, 41);
            this.cSave.TabIndex = 234;
            this.cSave.TabStop = false;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cExportFrom
            // 
            this.cExportFrom.AllowFocus = false;
            this.cExportFrom.Appearance.Options.UseTextOptions = true;
            this.cExportFrom.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cExportFrom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cExportFrom.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cExportFrom.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cExportFrom.ImageOptions.SvgImage")));
            this.cExportFrom.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cExportFrom.Location = new System.Drawing.Point(143, 9);
            this.cExportFrom.Name = "cExportFrom";
            this.cExportFrom.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cExportFrom.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cExportFrom.Size = new System.Drawing.Size(127, 41);
            this.cExportFrom.TabIndex = 233;
            this.cExportFrom.TabStop = false;
            this.cExportFrom.Text = "Export Excel";
            this.cExportFrom.Visible = false;
            this.cExportFrom.Click += new System.EventHandler(this.cExportFrom_Click);
            // 
            // cImport
            // 
            this.cImport.AllowFocus = false;
            this.cImport.Appearance.Options.UseTextOptions = true;
            this.cImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cImport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cImport.ImageOptions.SvgImage")));
            this.cImport.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cImport.Location = new System.Drawing.Point(11, 9);
            this.cImport.Name = "cImport";
            this.cImport.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cImport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cImport.Size = new System.Drawing.Size(127, 41);
            this.cImport.TabIndex = 229;
            this.cImport.TabStop = false;
            this.cImport.Text = "Import Excel";
            this.cImport.Click += new System.EventHandler(this.cImport_Click);
            // 
            // excelDataSource1
            // 
            this.excelDataSource1.Name = "excelDataSource1";
            // 
            // frmImportProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 407);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmImportProducts.IconOptions.SvgImage")));
            this.Name = "frmImportProducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Products";
            this.Load += new System.EventHandler(this.frmImportProducts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cExportFrom;
        private DevExpress.XtraEditors.SimpleButton cImport;
        private DevExpress.DataAccess.Excel.ExcelDataSource excelDataSource1;
        private DevExpress.XtraEditors.SimpleButton cSave;
    }
}
