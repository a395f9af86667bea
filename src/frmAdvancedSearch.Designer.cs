namespace EvsaNex
{
    partial class frmAdvancedSearch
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
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cBarcode = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBarcode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC.Location = new System.Drawing.Point(0, 49);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(905, 428);
            this.GC.TabIndex = 18;
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.GV.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.GV.OptionsBehavior.AutoExpandAllGroups = true;
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 34;
            // 
            // cBarcode
            // 
            this.cBarcode.Dock = System.Windows.Forms.DockStyle.Top;
            this.cBarcode.EditValue = "";
            this.cBarcode.Location = new System.Drawing.Point(0, 0);
            this.cBarcode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cBarcode.MinimumSize = new System.Drawing.Size(0, 28);
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cBarcode.Properties.AutoHeight = false;
            this.cBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cBarcode.Properties.NullText = "";
            this.cBarcode.Properties.NullValuePrompt = "Search for product or use barcode";
            this.cBarcode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cBarcode.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.cBarcode.Size = new System.Drawing.Size(905, 49);
            this.cBarcode.TabIndex = 0;
            this.cBarcode.BeforePopup += new System.EventHandler(this.cBarcode_BeforePopup);
            this.cBarcode.EditValueChanged += new System.EventHandler(this.cBarcode_EditValueChanged);
            this.cBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cBarcode_KeyDown);
            this.cBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cBarcode_KeyPress);
            // 
            // frmAdvancedSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 477);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.cBarcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAdvancedSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advanced Search";
            this.Load += new System.EventHandler(this.frmAdvancedSearch_Load);
            this.Shown += new System.EventHandler(this.frmAdvancedSearch_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBarcode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.LookUpEdit cBarcode;
    }
}
