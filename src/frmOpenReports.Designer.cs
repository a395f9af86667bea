namespace EvsaNex
{
    partial class frmOpenReports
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
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gdate = new DevExpress.XtraEditors.GroupControl();
            this.cFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cToDate = new DevExpress.XtraEditors.DateEdit();
            this.gwarehouse = new DevExpress.XtraEditors.GroupControl();
            this.filter_warehouse = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcurrency = new DevExpress.XtraEditors.GroupControl();
            this.filter_currency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.guser = new DevExpress.XtraEditors.GroupControl();
            this.filter_user = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cOpen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.Location = new System.Drawing.Point(0, 71);
            this.GC.MainView = this.GV;
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(931, 447);
            this.GC.TabIndex = 17;
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 30;
            this.GV.DoubleClick += new System.EventHandler(this.cOpen_Click);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gdate);
            this.g1.Controls.Add(this.gwarehouse);
            this.g1.Controls.Add(this.gcurrency);
            this.g1.Controls.Add(this.guser);
            this.g1.Controls.Add(this.cOpen);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(931, 71);
            this.g1.TabIndex = 22;
            // 
            // gdate
            // 
            this.gdate.Controls.Add(this.cFromDate);
            this.gdate.Controls.Add(this.cToDate);
            this.gdate.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gdate.Location = new System.Drawing.Point(8, 6);
            this.gdate.Name = "gdate";
            this.gdate.Size = new System.Drawing.Size(270, 58);
            this.gdate.Text = "Period";
            // 
            // cFromDate
            // 
            this.cFromDate.Location = new System.Drawing.Point(4, 28);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.Size = new System.Drawing.Size(128, 24);
            // 
            // cToDate
            // 
            this.cToDate.Location = new System.Drawing.Point(138, 28);
            this.cToDate.Name = "cToDate";
            this.cToDate.Size = new System.Drawing.Size(128, 24);
            // 
            // gwarehouse
            // 
            this.gwarehouse.Controls.Add(this.filter_warehouse);
            this.gwarehouse.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gwarehouse.Location = new System.Drawing.Point(284, 6);
            this.gwarehouse.Name = "gwarehouse";
            this.gwarehouse.Size = new System.Drawing.Size(170, 58);
            this.gwarehouse.Text = "Warehouse";
            // 
            // filter_warehouse
            // 
            this.filter_warehouse.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filter_warehouse.Name = "filter_warehouse";
            this.filter_warehouse.Properties.NullText = "";
            this.filter_warehouse.Properties.PopupView = this.gridView1;
            // 
            // gcurrency
            // 
            this.gcurrency.Controls.Add(this.filter_currency);
            this.gcurrency.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcurrency.Location = new System.Drawing.Point(460, 6);
            this.gcurrency.Name = "gcurrency";
            this.gcurrency.Size = new System.Drawing.Size(150, 58);
            this.gcurrency.Text = "Currency";
            // 
            // filter_currency
            // 
            this.filter_currency.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filter_currency.Name = "filter_currency";
            this.filter_currency.Properties.NullText = "";
            this.filter_currency.Properties.PopupView = this.gridView2;
            // 
            // guser
            // 
            this.guser.Controls.Add(this.filter_user);
            this.guser.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.guser.Location = new System.Drawing.Point(616, 6);
            this.guser.Name = "guser";
            this.guser.Size = new System.Drawing.Size(150, 58);
            this.guser.Text = "User name";
            // 
            // filter_user
            // 
            this.filter_user.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filter_user.Name = "filter_user";
            this.filter_user.Properties.NullText = "";
            this.filter_user.Properties.PopupView = this.gridView3;
            // 
            // cOpen
            // 
            this.cOpen.Location = new System.Drawing.Point(776, 11);
            this.cOpen.Name = "cOpen";
            this.cOpen.Size = new System.Drawing.Size(143, 48);
            this.cOpen.Text = "Open report";
            this.cOpen.Click += new System.EventHandler(this.cOpen_Click);
            // 
            // frmOpenReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 518);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.Name = "frmOpenReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.frmOpenReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gdate;
        private DevExpress.XtraEditors.DateEdit cFromDate;
        private DevExpress.XtraEditors.DateEdit cToDate;
        private DevExpress.XtraEditors.GroupControl gwarehouse;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_warehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl gcurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_currency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl guser;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_user;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton cOpen;
    }
}
