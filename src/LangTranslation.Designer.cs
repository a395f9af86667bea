namespace EvsaNex
{
    partial class LangTranslation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LangTranslation));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1869, 623, 1869, 623);
            this.GC.Location = new System.Drawing.Point(0, 0);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(800, 570);
            this.GC.TabIndex = 22;
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV.Appearance.Row.Options.UseTextOptions = true;
            this.GV.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.GV.DetailHeight = 512;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.NewItemRowText = "اضافة سطر جديد";
            this.GV.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsMenu.EnableColumnMenu = false;
            this.GV.OptionsView.ColumnAutoWidth = false;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GV_CellValueChanged);
            // 
            // LangTranslation
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 570);
            this.Controls.Add(this.GC);
            this.Font = new System.Drawing.Font("Calibri", 8F);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("LangTranslation.IconOptions.SvgImage")));
            this.Name = "LangTranslation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Translator";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LangTranslation_FormClosing);
            this.Load += new System.EventHandler(this.LangTranslation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
    }
}
