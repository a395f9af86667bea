/*
 * Builds a supplier account statement: the user picks a supplier and report options, and pressing
 * Okay assembles a SQL query from the toggles, runs it into RepData, sets Path to a layout name
 * and closes the form. FromDate, ToDate and currency_id are public fields that nothing here
 * assigns, so they must hold the caller's values before Okay is pressed. Return closes without
 * filling RepData. The Load handler fills the supplier lookup before the user can choose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Drawing.Printing;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;

namespace EvsaNex
{
    public class SupplierCard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced in full by cOkay_Click before it is run, so the constructor argument never
        /// reaches the database here.
        /// </summary>
        private string Query;

        /// <summary>
        /// Set on Okay to one of three layout names; if the form is closed with Return it keeps the
        /// constructor value.
        /// </summary>
        public string Path;
        public DateTime FromDate;
        public DateTime ToDate;

        private DevExpress.XtraEditors.SimpleButton cOkay;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gfilter_supplier;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_supplier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.ToggleSwitch ShowCash;
        private DevExpress.XtraEditors.ToggleSwitch HideBeforeBalance;
        private DevExpress.XtraEditors.ToggleSwitch HideBalance;
        private DevExpress.XtraEditors.ToggleSwitch Detailed;

        /// <summary>
        /// Filled by reference in cOkay_Click; it stays as it was when Return is used.
        /// </summary>
        public DataTable RepData = new DataTable();
        /// <summary>
        /// Zero or negative means every currency; a positive id restricts both the invoice and the
        /// balance rows.
        /// </summary>
        public int currency_id = 0;

        private System.ComponentModel.IContainer components = null;

        public SupplierCard(string _Query,string _Path)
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

            SYS.TranslateGroupControls(g1);
            SYS.TranslateToggleSwitch(Detailed);
            SYS.TranslateToggleSwitch(HideBalance);
            SYS.TranslateToggleSwitch(HideBeforeBalance);
            SYS.TranslateToggleSwitch(ShowCash);
        }

        private void SupplierCard_Load(object sender, EventArgs e)
        {
            // Loads the lookup from tbl_supplier_mst using the condition deleted=0.
            DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref filter_supplier, "deleted=0");
        }
        private void SupplierCard_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // An unselected lookup shows empty text because its NullText is "".
            if (string.IsNullOrEmpty(filter_supplier.Text))
            {
                SYS.ErrorMsgBox("Please choose a supplier", false);
                filter_supplier.Focus();
            }
            else
            {
                // "1=1" lets every WHERE clause append "AND " + filter unchanged. Two filters are
                // needed because invoice rows use alias nv and balance rows use SB. For example,
                // currency_id=3 gives "nv.currency_id=3" and "SB.currency_id=3".
                string CurrencyFilter = "1=1";
                string CurrencyFilter2 = "1=1";

                if (currency_id > 0)
                {
                    CurrencyFilter = "nv.currency_id=" + currency_id.ToString();
                    CurrencyFilter2 = "SB.currency_id=" + currency_id.ToString();
                }

                string D2InnerQuery = "";

                // The invoice-line join is added only for a detailed statement with the balance
                // column shown, the same precedence the Path choice uses. It is a LEFT JOIN on
                // serial restricted to paidtype=0, so other rows remain with null detail columns.
                // paid_amount sums the debt_amount of balance rows whose invoice_no equals the
                // serial, falling back to 0. The amount-in-words function is chosen by comparing
                // SYS.RTL's text form with 'False'.
                if (Detailed.IsOn && !HideBalance.IsOn)
                {
                    D2InnerQuery = " LEFT JOIN (SELECT nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.product_name" +
                   " , nv.product_price, nv.product_quantity, nv.produc_disca, nv.pnote" +
                   " , ((nv.product_price - nv.produc_disca) * nv.product_quantity) TotalPrice" +
                   " , nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total" +
                   " ,IIF('" + SYS.RTL + "'='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN" +
                   " , ISNULL((SELECT SUM(SB.debt_amount)  FROM tbl_supplier_Balance_mst SB WHERE SB.invoice_no = nv.serial),0) paid_amount" +
                   ", ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type,tx.Name TaxN" +
                   " FROM tbl_inventory nv" +
                   " LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id" +
                   " LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id" +
                   " LEFT JOIN tbl_tax tx ON tx.ID = P.tax" +
                   " LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type" +
                   " LEFT JOIN LangTranslation tr ON tr.en = pt.payment_type" +
                   " WHERE NV.deleted = 0 AND nv.package_id = '' AND NV.trx_type_id IN (2,4) AND " + CurrencyFilter + " AND S.supplierid =@SupplierID AND NV.trx_date BETWEEN @FromDate AND @ToDate" +
                   " ) D2 ON D2.serial = T2.serial AND T2.paidtype=0";
                }


                // Drops the PB=1 opening rows. Balance is computed inside T2 before this filter,
                // so later rows still carry the earlier total.
                string HideBeforeBalanceFilter = "1=1";
                if (HideBeforeBalance.IsOn)
                {
                    HideBeforeBalanceFilter = "T2.PB=0";
                }

                string CashQuery = "";
                // Each cash invoice enters with net as both credit and debit, so it adds zero to
                // the running Balance: net 500 gives 500 - 500 = 0. Invoices before FromDate
                // collapse into one PB=1 row. The string is spliced after the opening-balance
                // GROUP BY, so it joins the same UNION ALL.
                if (ShowCash.IsOn)
                {
                    CashQuery = "UNION ALL" +
                     "  SELECT PB,serial,DocNo,sb_date,paidtype,SUM(credit_amount) credit_amount, SUM(debt_amount) debt_amount, currency_code,sb_status,suppliername FROM (" +
                     "SELECT DISTINCT 1 PB,'' serial,0 DocNo,@FromDate sb_date,-1 paidtype, NV.net credit_amount, NV.net debt_amount, CR.currency_code , @CashUntilDate+FORMAT(@FromDate,'yyyy-MM-dd','" + SYS.SysLang + "') sb_status,S.suppliername" +
                     " FROM tbl_inventory NV" +
                     " LEFT JOIN tbl_supplier_mst S ON NV.account_id = S.supplierid" +
                     " LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id" +
                     " WHERE NV.deleted = 0 AND NV.trx_type_id IN (2,4) AND nv.package_id=''  AND NV.account_id = @SupplierID AND " + CurrencyFilter +
                     " AND NV.trx_date < @FromDate" +
                     ") NV2 GROUP BY PB,serial,DocNo,PB,sb_date,paidtype,currency_code,sb_status,suppliername" +

                     "  UNION ALL" +
                     "  SELECT DISTINCT 0 PB,NV.serial,NV.DocNo,NV.trx_date,0 paidtype,NV.net,NV.net,CR.currency_code" +
                     ",@CashInvoiceNo+nv.serial ,S.suppliername" +
                     " FROM tbl_inventory NV" +
                     " LEFT JOIN tbl_supplier_mst S ON NV.account_id = S.supplierid" +
                     " LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id" +
                     " WHERE NV.deleted = 0 AND NV.trx_type_id IN (2,4) AND nv.package_id='' AND NV.account_id = @SupplierID AND " + CurrencyFilter +
                     " AND NV.trx_date BETWEEN @FromDate AND @ToDate";
                }


                // Inner T unions one PB=1 row per currency with the totals before FromDate, dated
                // @FromDate with paidtype -1, and the PB=0 rows inside the period. Balance is a
                // per-currency running sum of credit minus debit ordered by sb_date. Example: an
                // opening row with credit 1000 and debit 400 gives 600; a following row with debit
                // 250 gives 350. ForYou and UponYou are translated labels repeated on every row.
                Query = "SELECT * FROM ( SELECT PB,serial,DocNo,sb_date,paidtype,credit_amount,debt_amount,currency_code,sb_status,suppliername,@ForYou ForYou,@UponYou UponYou " +
                   ", SUM(credit_amount - debt_amount) OVER(PARTITION BY currency_code ORDER BY sb_date" +
                   "  ROWS UNBOUNDED PRECEDING) Balance" +
                   " FROM(" +
                   " SELECT 1 PB,'' serial,0 DocNo,@FromDate sb_date,-1 paidtype, SUM(SB.credit_amount) credit_amount, SUM(SB.debt_amount) debt_amount, CR.currency_code , @UntilDate+FORMAT(@FromDate,'yyyy-MM-dd','" + SYS.SysLang + "') sb_status,S.suppliername" +
                   " FROM tbl_supplier_Balance_mst SB" +
                   " LEFT JOIN tbl_supplier_mst S ON SB.supplierid = S.supplierid" +
                   " LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id" +
                   " WHERE SB.deleted = 0 " +
                   " AND S.supplierid = @SupplierID AND " + CurrencyFilter2 +
                   " AND SB.sb_date < @FromDate" +
                   " GROUP BY CR.currency_code,S.suppliername " + CashQuery +

                   " UNION ALL" +
                   " SELECT 0 PB,SB.serial,SB.DocNo,SB.sb_date,SB.paidtype,SB.credit_amount,SB.debt_amount" +
                   ",CR.currency_code,SB.sb_status,S.suppliername" +
                   " FROM tbl_supplier_Balance_mst SB" +
                   " LEFT JOIN tbl_supplier_mst S ON SB.supplierid = S.supplierid" +
                   " LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id" +
                   " WHERE SB.deleted = 0" +
                   " AND S.supplierid = @SupplierID" +
                   " AND " + CurrencyFilter2 +
                   " AND SB.sb_date BETWEEN @FromDate AND @ToDate" +
                   ") T" +
                   " ) T2 " + D2InnerQuery +
                   " WHERE " + HideBeforeBalanceFilter + "  ";




                // HideBalance overrides Detailed, matching the condition that adds the D2 join.
                if (HideBalance.IsOn)
                {
                    Path = "Supplier_statement_hide_balance";
                }
                else
                {
                    if (Detailed.IsOn)
                    {
                        Path = "Supplier_statement_detailed";
                    }
                    else
                    {
                        Path = "Supplier_statement";
                    }
                }

               

                // A null EditValue is sent as DBNull. The translated label texts are concatenated
                // in SQL with FromDate formatted in the SysLang culture to build the opening row's
                // sb_status.
                DB.FillDT(ref RepData, Query, new List<SqlParameter>() {
                        new SqlParameter("@FromDate",FromDate),
                        new SqlParameter("@ToDate",ToDate),
                        new SqlParameter("@SupplierID",filter_supplier.EditValue ?? DBNull.Value),
                        new SqlParameter("@ForYou",SYS.Translate("For you")),
                        new SqlParameter("@UponYou",SYS.Translate("Upon you")),
                        new SqlParameter("@UntilDate",SYS.Translate("Until date ")),
                        new SqlParameter("@CashUntilDate",SYS.Translate("Cach Until date ")),
                        new SqlParameter("@CashInvoiceNo",SYS.Translate("Cash purchase invoice No. "))
                }, false);

                // Closing right after the fill leaves RepData and Path ready for the caller to
                // read.
                this.Close();
            }
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            // Leaves RepData and Path as they were.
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

        /// <summary>
        /// Lays out the supplier lookup and the four toggles inside g1. The lookup starts with
        /// EditValue set to decimal 0 and uses gridView1 as its popup. ShowCash is created with
        /// Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierCard));
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gfilter_supplier = new DevExpress.XtraEditors.GroupControl();
            this.filter_supplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.Detailed = new DevExpress.XtraEditors.ToggleSwitch();
            this.ShowCash = new DevExpress.XtraEditors.ToggleSwitch();
            this.HideBeforeBalance = new DevExpress.XtraEditors.ToggleSwitch();
            this.HideBalance = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_supplier)).BeginInit();
            this.gfilter_supplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_supplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Detailed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBeforeBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cOkay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cOkay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cOkay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cOkay.ImageOptions.SvgImage")));
            this.cOkay.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cOkay.Location = new System.Drawing.Point(97, 190);
            this.cOkay.Name = "cOkay";
            this.cOkay.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cOkay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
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
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(213, 190);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // gfilter_supplier
            // 
            this.gfilter_supplier.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gfilter_supplier.Controls.Add(this.filter_supplier);
            this.gfilter_supplier.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gfilter_supplier.Location = new System.Drawing.Point(60, 22);
            this.gfilter_supplier.Name = "gfilter_supplier";
            this.gfilter_supplier.Size = new System.Drawing.Size(311, 47);
            this.gfilter_supplier.TabIndex = 243;
            this.gfilter_supplier.Text = "Supplier name";
            // 
            // filter_supplier
            // 
            this.filter_supplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_supplier.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.filter_supplier.Location = new System.Drawing.Point(2, 27);
            this.filter_supplier.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.filter_supplier.Name = "filter_supplier";
            this.filter_supplier.Properties.AllowFocused = false;
            this.filter_supplier.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_supplier.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_supplier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_supplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_supplier.Properties.NullText = "";
            this.filter_supplier.Properties.PopupView = this.gridView1;
            this.filter_supplier.Size = new System.Drawing.Size(307, 22);
            this.filter_supplier.TabIndex = 2;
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
            this.g1.Controls.Add(this.Detailed);
            this.g1.Controls.Add(this.ShowCash);
            this.g1.Controls.Add(this.HideBeforeBalance);
            this.g1.Controls.Add(this.HideBalance);
            this.g1.Controls.Add(this.gfilter_supplier);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(431, 239);
            this.g1.TabIndex = 245;
            // 
            // Detailed
            // 
            this.Detailed.Location = new System.Drawing.Point(60, 78);
            this.Detailed.Name = "Detailed";
            this.Detailed.Properties.OffText = "Detailed statement";
            this.Detailed.Properties.OnText = "Detailed statement";
            this.Detailed.Size = new System.Drawing.Size(311, 24);
            this.Detailed.TabIndex = 248;
            // 
            // ShowCash
            // 
            this.ShowCash.Location = new System.Drawing.Point(60, 160);
            this.ShowCash.Name = "ShowCash";
            this.ShowCash.Properties.OffText = "Show cash invoices";
            this.ShowCash.Properties.OnText = "Show cash invoices";
            this.ShowCash.Size = new System.Drawing.Size(311, 24);
            this.ShowCash.TabIndex = 247;
            this.ShowCash.Visible = false;
            // 
            // HideBeforeBalance
            // 
            this.HideBeforeBalance.Location = new System.Drawing.Point(60, 133);
            this.HideBeforeBalance.Name = "HideBeforeBalance";
            this.HideBeforeBalance.Properties.OffText = "Hide balance before period";
            this.HideBeforeBalance.Properties.OnText = "Hide balance before period";
            this.HideBeforeBalance.Size = new System.Drawing.Size(311, 24);
            this.HideBeforeBalance.TabIndex = 246;
            // 
            // HideBalance
            // 
            this.HideBalance.Location = new System.Drawing.Point(60, 105);
            this.HideBalance.Name = "HideBalance";
            this.HideBalance.Properties.OffText = "Hide balance column";
            this.HideBalance.Properties.OnText = "Hide balance column";
            this.HideBalance.Size = new System.Drawing.Size(311, 24);
            this.HideBalance.TabIndex = 245;
            // 
            // SupplierCard
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 239);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupplierCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(SupplierCard_FormClosing);
            this.Load += new System.EventHandler(this.SupplierCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_supplier)).EndInit();
            this.gfilter_supplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_supplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Detailed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBeforeBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBalance.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
