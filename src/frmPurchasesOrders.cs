/*
 * Lists purchase orders in a grid and acts on them from button cells. The constructor translates
 * captions and mirrors the layout for right-to-left languages. When the form is shown, FillGV
 * queries the orders the current user may view, binds them, and attaches Import, Print, Edit and
 * Delete buttons to placeholder columns. GV_RowCellClick dispatches on the clicked column, and
 * after delete, edit and import it reloads the grid through FillGV, which the Refresh button also
 * calls.
 */
using DevExpress.XtraGrid.Views.Grid;
using EvsaNex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNex
{
    public class frmPurchasesOrders : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReport;
        private DevExpress.XtraEditors.SimpleButton cRefresh;

        private IContainer components = null;

        /// <summary>
        /// Translation runs after InitializeComponent because it rewrites the captions the designer
        /// sets.
        /// </summary>
        public frmPurchasesOrders()
        {
            this.InitializeComponent();
            Text = SYS.Translate(Text);
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
        }
        /// <summary>
        /// Each call binds a fresh DataTable, then reapplies captions, number format and button
        /// editors to the bound columns.
        /// </summary>
        private void FillGV()
        {
            DataTable dt = new DataTable();
            // The language column name is bracketed with ] doubled, so it stays one identifier.
            // ISNULL falls back to the untranslated payment type when no translation row matches.
            // Only non-deleted rows of transaction type 5 are returned, from warehouses where the
            // user has CanView, and DISTINCT collapses identical rows that the joins repeat.
            DB.FillDT(ref dt, "SELECT DISTINCT nv.serial,ISNULL(tr.[" + SYS.SysLang?.Replace("]", "]]") + "],pt.payment_type) payment_type,nv.trx_date,"
                + "s.suppliername,nv.net,' ' Imp,' ' Prnt,' ' Edit,' ' Del FROM tbl_inventory nv "
                + "LEFT JOIN tbl_supplier_mst s ON s.supplierid = nv.account_id "
                + "LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type "
                + "LEFT JOIN tbl_currencies cr ON cr.ID = nv.currency_id "
                + "LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type "
                + "WHERE nv.trx_type_id = 5 AND nv.deleted=0 AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id)",
                new List<System.Data.SqlClient.SqlParameter>()
                { new System.Data.SqlClient.SqlParameter("@UserID", SYS.UserID) });

            GC.DataSource = dt;
            GV.Columns["serial"].Caption = SYS.Translate("Order No.");
            GV.Columns["payment_type"].Caption = SYS.Translate("Payment type");
            GV.Columns["trx_date"].Caption = SYS.Translate("Date");
            GV.Columns["suppliername"].Caption = SYS.Translate("Supplier name");
            GV.Columns["net"].Caption = SYS.Translate("Net");
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
            GV.Columns["Imp"].Caption = " ";
            GV.Columns["net"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Decimal places come from currency_parts: a value of 2 gives N2, which shows 1234.5
            // as 1,234.50.
            GV.Columns["net"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", Resources.icons8_print_16);
            GV.Columns["Imp"].ColumnEdit = SYS.GridButton("Import", Resources.icons8_download_24);

            GV.BestFitColumns(true);
        }

        /// <summary>
        /// Loading waits for Shown, so the query runs once the form is displayed rather than during
        /// construction.
        /// </summary>
        private void frmPurchasesOrders_Shown(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cReport_Click(object sender, EventArgs e)
        {
            // The report window is 100 pixels shorter than this form and is shown without blocking
            // it.
            frmOpenReports frmOpenReports = new frmOpenReports(-1);
            frmOpenReports.Height = Height - 100;
            frmOpenReports.Show();
        }

        private void GV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, so there is no serial to act on.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                // bool.Parse accepts only the text True or False, so the stored privilege must be
                // in that form.
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "suppliername").ToString()))
                {
                    // The order is only flagged as deleted, and the same batch logs the
                    // cancellation through TrxLog with the serial and user name. The reload then
                    // drops the row because FillGV filters on deleted=0.
                    DB.ExNonQuery(@"UPDATE tbl_inventory SET deleted=1 WHERE serial=@serial
                                DECLARE @systemlogno varchar(25) = @serial;
                                DECLARE @systemlogtype varchar(50) = 'cancel purchase order';
                                EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",
                        new List<System.Data.SqlClient.SqlParameter>()
                        { new System.Data.SqlClient.SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial")),new System.Data.SqlClient.SqlParameter("@User", SYS.UserName)});
                    FillGV();
                }
            }
            if (e.Column.FieldName == "Edit")
            {
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                frmPurchasePOS frmPurchasePOS = new frmPurchasePOS();
                frmPurchasePOS.Mode = 2;
                frmPurchasePOS.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                // ShowDialog blocks until the editor closes, so the reload that follows sees its
                // changes.
                frmPurchasePOS.ShowDialog();
                FillGV();
            }

            if (e.Column.FieldName == "Prnt")
            {
                PrintBill Bill = new PrintBill();
                Bill.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                Bill.ShowDialog();
            }

            if (e.Column.FieldName == "Imp")
            {
                frmPurchasePOS frmPurchasePOS = new frmPurchasePOS();
                frmPurchasePOS.Mode = 3;
                frmPurchasePOS.OfferImport = true;
                frmPurchasePOS.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                frmPurchasePOS.ShowDialog();
                FillGV();
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }
        #region designer
        /// <summary>
        /// The grid view is read-only, so clicks on the button columns arrive at GV_RowCellClick.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchasesOrders));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cReport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(310, 1324, 310, 1324);
            this.GC.Location = new System.Drawing.Point(0, 71);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(931, 447);
            this.GC.TabIndex = 17;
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
            this.GV.DetailHeight = 539;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 40;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cRefresh);
            this.g1.Controls.Add(this.cReport);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(931, 71);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // cRefresh
            // 
            this.cRefresh.AllowFocus = false;
            this.cRefresh.Appearance.Options.UseTextOptions = true;
            this.cRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.cRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cRefresh.ImageOptions.SvgImage")));
            this.cRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cRefresh.Location = new System.Drawing.Point(161, 11);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.cRefresh.Size = new System.Drawing.Size(143, 48);
            this.cRefresh.TabIndex = 233;
            this.cRefresh.TabStop = false;
            this.cRefresh.Text = "Refresh";
            this.cRefresh.Click += new System.EventHandler(this.cRefresh_Click);
            // 
            // cReport
            // 
            this.cReport.AllowFocus = false;
            this.cReport.Appearance.Options.UseTextOptions = true;
            this.cReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.cReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReport.ImageOptions.SvgImage")));
            this.cReport.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReport.Location = new System.Drawing.Point(12, 11);
            this.cReport.Name = "cReport";
            this.cReport.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.cReport.Size = new System.Drawing.Size(143, 48);
            this.cReport.TabIndex = 229;
            this.cReport.TabStop = false;
            this.cReport.Text = "Report";
            this.cReport.Click += new System.EventHandler(this.cReport_Click);
            // 
            // frmPurchasesOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 518);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_search_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPurchasesOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchases Orders";
            this.Shown += new System.EventHandler(this.frmPurchasesOrders_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Disposes the components container when it is set and disposal is explicit, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
