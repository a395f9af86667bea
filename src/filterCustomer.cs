/*
 * Dialog that asks for one customer and then runs a report query filtered by that choice. The
 * caller passes SQL text with placeholders and sets FromDate and ToDate. On load, the customer
 * lookup is filled. Okay substitutes the placeholders, fills RepData with the query result and
 * closes the form. RepData is public, so the rows stay reachable after the form closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public class filterCustomer : DevExpress.XtraEditors.XtraForm
    {
        private string Query;
        private string Path;
        /// <summary>
        /// Passed by ref to DB.FillDT in cOkay_Click, so it holds the report rows once Okay has
        /// been pressed.
        /// </summary>
        public DataTable RepData = new DataTable();
        public DateTime FromDate;
        public DateTime ToDate;
        private DevExpress.XtraEditors.SimpleButton cOkay;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gfilter_customer;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_customer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private System.ComponentModel.IContainer components = null;


        public filterCustomer(string _Query, string _Path)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);

            Query = _Query;
            Path = _Path;


            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }

            //Translate Form Controls
            SYS.TranslateGroupControls(g1);
        }

        private void filterCustomer_Load(object sender, System.EventArgs e)
        {
            DB.FillSearch("customerid", "customername", "tbl_customers_mst", ref filter_customer, "deleted=0");

        }

        private void filterCustomer_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }
 


        private void cOkay_Click(object sender, EventArgs e)
        {
            // #RTL and #en are written back into Query, while #Customer is replaced only in the
            // copy myQuery, so Query keeps its customer placeholder. For example, with SYS.RTL
            // true, #RTL becomes the quoted literal 'True'.
            Query = Query.Replace("#RTL", "'" + SYS.RTL.ToString() + "'");
            Query = Query.Replace("#en", SYS.SysLang);
            string myQuery = Query;
            // EditValue starts as decimal 0 from InitializeComponent. So the 1=1 branch, which
            // drops the customer condition, is taken only once the value has become null.
            if (filter_customer.EditValue == null)
            {
                myQuery = myQuery.Replace("#Customer", "1=1");

            }
            else
            {
                myQuery = myQuery.Replace("#Customer", "C.customerid=@Customer");
            }

     

            // @Customer is always added, as DBNull when nothing is chosen, so the parameter list
            // is the same for both forms of the query.
            DB.FillDT(ref RepData, myQuery, new List<SqlParameter>() {
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate),
                new SqlParameter("@Customer", filter_customer.EditValue ?? DBNull.Value)
            }, false);
            Close();
        }

        private void cReturn_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(filterCustomer));
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gfilter_customer = new DevExpress.XtraEditors.GroupControl();
            this.filter_customer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_customer)).BeginInit();
            this.gfilter_customer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cOkay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cOkay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cOkay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cOkay.ImageOptions.SvgImage")));
            this.cOkay.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cOkay.Location = new System.Drawing.Point(100, 87);
            this.cOkay.Name = "cOkay";
            this.cOkay.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cOkay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cOkay.Size = new System.Drawing.Size(100, 41);
            this.cOkay.TabIndex = 236;
            this.cOkay.TabStop = false;
            this.cOkay.Text = "Okay";
            this.cOkay.Click += new System.EventHandler(this.cOkay_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(216, 87);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // gfilter_customer
            // 
            this.gfilter_customer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gfilter_customer.Controls.Add(this.filter_customer);
            this.gfilter_customer.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_customer.Location = new System.Drawing.Point(60, 26);
            this.gfilter_customer.Name = "gfilter_customer";
            this.gfilter_customer.Size = new System.Drawing.Size(311, 47);
            this.gfilter_customer.TabIndex = 243;
            this.gfilter_customer.Text = "Customer name";
            // 
            // filter_customer
            // 
            this.filter_customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_customer.EditValue = 0m;
            this.filter_customer.Location = new System.Drawing.Point(2, 27);
            this.filter_customer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.filter_customer.Name = "filter_customer";
            this.filter_customer.Properties.AllowFocused = false;
            this.filter_customer.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_customer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_customer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_customer.Properties.NullText = "";
            this.filter_customer.Properties.PopupView = this.gridView1;
            this.filter_customer.Size = new System.Drawing.Size(307, 22);
            this.filter_customer.TabIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 297;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gfilter_customer);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(431, 139);
            this.g1.TabIndex = 245;
            // 
            // filterCustomer
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 139);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "filterCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.filterCustomer_FormClosing);
            this.Load += new System.EventHandler(this.filterCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_customer)).EndInit();
            this.gfilter_customer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
