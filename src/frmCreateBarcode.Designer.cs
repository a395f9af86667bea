namespace EvsaNex
{
    partial class frmCreateBarcode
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
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.MainView = this.GV;
            this.GC.Name = "GC";
            this.GC.TabIndex = 0;
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsView.ShowGroupPanel = false;
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cPrint);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(640, 56);
            this.g1.TabIndex = 1;
            // 
            // cPrint
            // 
            this.cPrint.Location = new System.Drawing.Point(12, 10);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(120, 36);
            this.cPrint.TabIndex = 0;
            this.cPrint.Text = "Print";
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
            // 
            // cReturn
            // 
            this.cReturn.Location = new System.Drawing.Point(142, 10);
            this.cReturn.Name = "cReturn";
            this.cReturn.Size = new System.Drawing.Size(120, 36);
            this.cReturn.TabIndex = 1;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmCreateBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.Name = "frmCreateBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barcode printer";
            this.Load += new System.EventHandler(this.frmCreateBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cPrint;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
