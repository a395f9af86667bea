/*
 * Dialog that collects a customer and report options, builds a customer statement query, loads its
 * rows into RepData, stores a report layout name in Path and closes. The constructor translates
 * captions and applies right-to-left layout, and Load fills the customer lookup. Okay checks that
 * a customer is chosen, builds SQL fragments from the toggles and currency_id, runs the query with
 * the date and customer parameters, then closes. FromDate, ToDate and currency_id are public
 * fields that this form never assigns, so they must hold their values before Okay is clicked.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraPrinting.Drawing;

namespace EvsaNex
{
    public partial class CustomerCard : XtraForm
    {
        /// <summary>
        /// The Okay handlers replace this whole text before it is run, so the value passed to the
        /// constructor never reaches the database.
        /// </summary>
        string Query;
        public string Path;
        public DateTime FromDate, ToDate;
        /// <summary>
        /// FillDT fills this when Okay is clicked; closing with Return leaves it as it was.
        /// </summary>
        public DataTable RepData = new DataTable();
        /// <summary>
        /// Zero or less means all currencies. A positive value adds a currency filter to every
        /// inventory and balance subquery, e.g. 2 gives nv.currency_id=2 and CB.currency_id=2.
        /// </summary>
        public int currency_id = 0;

        /// <summary>
        /// The Okay handlers overwrite _Path with a layout name chosen from the toggles.
        /// </summary>
        public CustomerCard(string _Query, string _Path)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            Query = _Query;
            Path = _Path;

            // When SYS.RTL is set, the whole form, including its layout, is mirrored before the
            // group and toggle captions are translated.
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateToggleSwitch(Detailed);
            SYS.TranslateToggleSwitch(HideBalance);
            SYS.TranslateToggleSwitch(HideBeforeBalance);
            SYS.TranslateToggleSwitch(ShowCash);
        }

        private void CustomerCard_Load(object sender, EventArgs e)
        {
            // Loads the customer lookup from tbl_customers_mst rows with deleted=0, using the
            // customerid and customername columns; the chosen EditValue is later sent as
            // @CustomerID.
            DB.FillSearch("customerid", "customername", "tbl_customers_mst", ref filter_customer, "deleted=0");
        }

        private void CustomerCard_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // Nothing is queried and the form stays open until a customer is picked.
            if (string.IsNullOrEmpty(filter_customer.Text))
            {
                SYS.ErrorMsgBox("Please choose a customer", false);
                filter_customer.Focus();
            }
            else
            {
                // '1=1' keeps each WHERE clause valid when no currency filter applies; DCurrency
                // targets inventory rows (alias nv) and ACurrency targets balance rows (alias CB).
                string DCurrency = "1=1";
                string ACurrency = "1=1";
                if(currency_id > 0)
                {
                    DCurrency = "nv.currency_id=" + currency_id.ToString();
                    ACurrency = "CB.currency_id=" + currency_id.ToString();
                }
                string D2 = "";
                // The detail join is built only for the detailed layout; with HideBalance on, the
                // hide-balance layout is chosen below and no detail rows are joined.
                if (Detailed.IsOn && !HideBalance.IsOn)
                {
                    // Each invoice line in the period is joined to statement rows with the same
                    // serial and paidtype 0, so such a row repeats once per line. TotalPrice is
                    // (price - line discount) * quantity, e.g. (10 - 2) * 3 = 24. paid_amount sums
                    // credit from balance rows whose invoice_no equals the serial. SYS.RTL renders
                    // as 'True' or 'False', so enNumberToWords is used when it is 'False' and
                    // arNumberToWords otherwise.
                    D2 = " LEFT JOIN (SELECT nv.serial,nv.DocNo,nv.trx_date,C.customername,nv.products_id,P.product_name " +
                    ", nv.product_price, nv.product_quantity, nv.produc_disca, nv.pnote,nv.note, ((nv.product_price - nv.produc_disca) * nv.product_quantity) TotalPrice " +
                    ", nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total ,IIF('"+ SYS.RTL +"'='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN" +
                    ", ISNULL((SELECT SUM(CB.credit_amount)  FROM tbl_customers_Balance_mst CB WHERE CB.invoice_no = nv.serial),0) paid_amount, ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type,tx.Name TaxN" +
                    " FROM tbl_inventory nv" +
                    " LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id" +
                    " LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id" +
                    " LEFT JOIN tbl_tax tx ON tx.ID = P.tax" +
                    " LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type" +
                    " LEFT JOIN LangTranslation tr ON tr.en = pt.payment_type" +
                    " WHERE NV.deleted = 0 AND nv.package_id = '' AND NV.trx_type_id IN (3,11) AND "+DCurrency+" AND C.customerid =@CustomerID AND NV.trx_date BETWEEN @FromDate AND @ToDate " + 
                     ") D2 ON D2.serial = T2.serial AND T2.paidtype=0";
                }
                
                string H1 = "1=1";
                // PB is 1 on opening rows. This filter sits in the outermost WHERE, after Balance
                // is computed inside T2, so hidden opening rows still count in the running balance
                // of later rows.
                if (HideBeforeBalance.IsOn)
                {
                    H1 = "T2.PB=0";
                }
                string CC = "";
                // ShowCash is created hidden in the designer. Its rows carry the same amount as
                // both credit and debt, so they appear without moving Balance: a net of 150 adds
                // 150 - 150 = 0.
                if (ShowCash.IsOn)
                {
                    // CC begins with UNION ALL because it is spliced in right after the
                    // opening-balance GROUP BY. Its first part sums net over distinct inventory
                    // rows dated before FromDate into one PB=1 row per currency. Its second part
                    // lists each invoice in the period as a PB=0 row labelled with its serial.
                    // Both parts must keep the ten-column order of the other branches.
                    CC = @"UNION ALL " +
                    " SELECT PB,serial,DocNo,cb_date,paidtype,SUM(credit_amount) credit_amount, SUM(debt_amount) debt_amount, currency_code,cb_status,customername " +
                    " FROM (" +
                   "SELECT DISTINCT 1 PB,'' serial,0 DocNo,@FromDate cb_date,-1 paidtype, NV.net credit_amount, NV.net debt_amount, CR.currency_code " +
                   " , '" + SYS.Translate("Cach Until date ") + "'+FORMAT(@FromDate,'yyyy-MM-dd','" + SYS.SysLang + "') cb_status " +
                   " ,c.customername FROM tbl_inventory NV" +
                   " LEFT JOIN tbl_customers_mst C ON NV.account_id = C.customerid" +
                   " LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id" +
                   " WHERE NV.deleted = 0 AND NV.trx_type_id IN (3,11) AND nv.package_id=''  AND NV.account_id = @CustomerID AND " + DCurrency + " AND NV.trx_date < @FromDate " +
                   ") NV2 " +
                   " GROUP BY PB,serial,DocNo,PB,cb_date,paidtype,currency_code,cb_status,customername" +
                   " UNION ALL" +
                    " SELECT DISTINCT 0 PB,NV.serial,NV.DocNo,NV.trx_date,0 paidtype,NV.net,NV.net,CR.currency_code" +
                    ",'" + SYS.Translate("Cash sales invoice No. ")+"'+nv.serial" +
                    ",c.customername" +
                    " FROM tbl_inventory NV" +
                   " LEFT JOIN tbl_customers_mst C ON NV.account_id = C.customerid" +
                   " LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id" +
                   " WHERE NV.deleted = 0 AND NV.trx_type_id IN (3,11) AND nv.package_id=''  AND NV.account_id = @CustomerID AND " + DCurrency + " AND NV.trx_date BETWEEN @FromDate AND @ToDate ";
                }

                // Every branch of T yields PB, serial, DocNo, cb_date, paidtype, credit, debt,
                // currency, status and name, in that order. Balance is a running sum of debt minus
                // credit per currency by cb_date: opening debt 500 and credit 200 give 300, a debt
                // of 100 gives 400, then a credit of 150 gives 250. The opening row is dated
                // FromDate, so it sorts no later than any period row. ROWN numbers the final rows
                // after the detail join and the H1 filter.
                Query = "SELECT ROW_NUMBER() OVER (ORDER BY T2.cb_date) ROWN,* FROM ( SELECT PB,serial,DocNo,cb_date,paidtype,credit_amount,debt_amount,currency_code,cb_status" +
                    " ,customername" +
                    " ,'" + SYS.Translate("For you") + "' ForYou,'" + SYS.Translate("Upon you") + "' UponYou" +
                    " ,SUM(debt_amount - credit_amount) OVER(PARTITION BY currency_code ORDER BY cb_date  ROWS UNBOUNDED PRECEDING) Balance" +
                    " FROM("+
                    "SELECT 1 PB,'' serial,0 DocNo,@FromDate cb_date,-1 paidtype, SUM(CB.credit_amount) credit_amount, SUM(CB.debt_amount) debt_amount, CR.currency_code " +
                    " , '" + SYS.Translate("Until date ") + "'+FORMAT(@FromDate,'yyyy-MM-dd','" + SYS.SysLang + "') cb_status " +
                    " ,c.customername FROM tbl_customers_Balance_mst CB" +
                    " LEFT JOIN tbl_customers_mst C ON CB.customerid = C.customerid" +
                    " LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id" +
                    " WHERE CB.deleted = 0 AND C.customerid = @CustomerID AND " + ACurrency + " AND CB.cb_date < @FromDate GROUP BY CR.currency_code,c.customername " + CC +
                    " UNION ALL " +
                   "SELECT 0 PB,CB.serial,CB.DocNo,CB.cb_date,CB.paidtype,CB.credit_amount,CB.debt_amount,CR.currency_code,CB.cb_status,c.customername FROM tbl_customers_Balance_mst CB" +
                   " LEFT JOIN tbl_customers_mst C ON CB.customerid = C.customerid" +
                   " LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id" +
                   " WHERE CB.deleted = 0 AND C.customerid = @CustomerID AND " + ACurrency + " AND CB.cb_date BETWEEN @FromDate AND @ToDate ) T " +
                    ") T2 " + D2+
                    " WHERE " + H1 + "  ";

                // HideBalance takes precedence over Detailed, which matches the condition that
                // skips the detail join.
                if (HideBalance.IsOn)
                {
                    Path = "Customer_statement_hide_balance";
                }
                else
                {
                    if (Detailed.IsOn)
                    {
                        Path = "Customer_statement_detailed";
                    }
                    else
                    {
                        Path = "Customer_statement";
                    }
                }
                // An unset EditValue is sent as DBNull.Value, so @CustomerID still exists and the
                // customer filters match no rows.
                DB.FillDT(ref RepData, Query, new List<SqlParameter>()
                {
                    new SqlParameter("@FromDate", FromDate),
                    new SqlParameter("@ToDate", ToDate),
                    new SqlParameter("@CustomerID", filter_customer.EditValue ?? DBNull.Value)
                }, false);
                // The form closes only after FillDT returns, so RepData and Path already hold the
                // result.
                this.Close();
            }
        }
        /// <summary>
        /// Follows the same steps as cOkay_Click with different SQL. The detail join also requires
        /// PB=0, and dates are formatted with CONVERT style 120 (yyyy-mm-dd). With ShowCash on, the
        /// NOT EXISTS test drops period balance rows whose serial matches a live type 3 or 11
        /// inventory invoice, so those invoices come only from the cash branch. With ShowCash off,
        /// the subquery has 1=0, finds nothing, and keeps every row.
        /// </summary>
        private void cOkay2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(filter_customer.Text))
            {
                SYS.ErrorMsgBox("Please choose a customer", false);
                filter_customer.Focus();
                return;
            }

            // فلاتر العملة
            string DCurrency = "1=1";
            string ACurrency = "1=1";
            if (currency_id > 0)
            {
                DCurrency = "NV.currency_id=" + currency_id.ToString();
                ACurrency = "CB.currency_id=" + currency_id.ToString();
            }

            // جدول التفاصيل (D2)
            string D2 = "";
            if (Detailed.IsOn && !HideBalance.IsOn)
            {
                // T2.PB = 0 joins to paidtype 0 so that invoice lines attach only to period rows.
                D2 = @"
        LEFT JOIN (
            SELECT 
                NV.serial,
                NV.DocNo,
                NV.trx_date,
                C.customername,
                NV.products_id,
                P.product_name,
                NV.product_price,
                NV.product_quantity,
                NV.produc_disca,
                NV.pnote,
                ((NV.product_price - NV.produc_disca) * NV.product_quantity) TotalPrice,
                NV.discount,
                dbo.TotalInvoiceTax(NV.serial) total_tax,
                NV.net,
                NV.total,
                IIF('" + SYS.RTL.ToString() + @"'='False',
                    dbo.enNumberToWords(NV.net,NV.currency_id),
                    dbo.arNumberToWords(NV.net,NV.currency_id,0)
                ) amountN,
                ISNULL((
                    SELECT SUM(CB.credit_amount)
                    FROM tbl_customers_Balance_mst CB
                    WHERE CB.invoice_no = NV.serial
                ),0) paid_amount,
                ISNULL(tr.[" + SYS.SysLang + @"],pt.payment_type) payment_type,
                tx.Name TaxN
            FROM tbl_inventory NV
            LEFT JOIN tbl_customers_mst C ON C.customerid = NV.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id = NV.products_id
            LEFT JOIN tbl_tax tx ON tx.ID = P.tax
            LEFT JOIN tbl_payment_type pt ON pt.ID = NV.payment_type
            LEFT JOIN LangTranslation tr ON tr.en = pt.payment_type
            WHERE NV.deleted = 0
              AND NV.package_id = ''
              AND NV.trx_type_id IN (3,11)
              AND " + DCurrency + @"
              AND C.customerid = @CustomerID
              AND NV.trx_date BETWEEN @FromDate AND @ToDate
        ) D2
            ON D2.serial = T2.serial
           AND T2.paidtype = 0
           AND T2.PB = 0
        ";
            }

            // إخفاء الأرصدة قبل الفترة باختصار
            string H1 = "1=1";
            if (HideBeforeBalance.IsOn) H1 = "T2.PB = 0";

            // رصيد النقد حتى تاريخ البداية و + الفواتير النقدية داخل الفترة (بدون تكرار)
            string CC = "";
            if (ShowCash.IsOn)
            {
                // The inner DISTINCT reduces an invoice's line rows to one row per distinct set of
                // those columns, so SUM(net) counts a single invoice once when those columns agree
                // across its lines, e.g. three lines of an invoice with net 90 add 90, not 270.
                CC = @"
        UNION ALL
        -- رصيد نقدي قبل الفترة
        SELECT 
            1 PB,'' serial,0 DocNo,@FromDate cb_date,-1 paidtype,
            SUM(NV.net) credit_amount,
            SUM(NV.net) debt_amount,
            CR.currency_code,
            '" + SYS.Translate("Cash Until date ") + @"' + CONVERT(varchar(10),@FromDate,120) cb_status,
            C.customername
        FROM (SELECT DISTINCT serial, net, currency_id, account_id, deleted, trx_type_id, package_id, trx_date FROM tbl_inventory) NV
        LEFT JOIN tbl_customers_mst C ON NV.account_id = C.customerid
        LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id
        WHERE NV.deleted = 0
          AND NV.trx_type_id IN (3,11)
          AND NV.package_id = ''
          AND NV.account_id = @CustomerID
          AND " + DCurrency + @"
          AND NV.trx_date < @FromDate
        GROUP BY CR.currency_code, C.customername

        UNION ALL
        -- فواتير نقدية داخل الفترة
        SELECT DISTINCT
            0 PB,
            NV.serial,
            NV.DocNo,
            NV.trx_date,
            0 paidtype,
            NV.net,
            NV.net,
            CR.currency_code,
            '" + SYS.Translate("Cash sales invoice No. ") + @"' + NV.serial,
            C.customername
        FROM tbl_inventory NV
        LEFT JOIN tbl_customers_mst C ON NV.account_id = C.customerid
        LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id
        WHERE NV.deleted = 0
          AND NV.trx_type_id IN (3,11)
          AND NV.package_id = ''
          AND NV.account_id = @CustomerID
          AND " + DCurrency + @"
          AND NV.trx_date BETWEEN @FromDate AND @ToDate
        ";
            }

            // الاستعلام الرئيسي بدون تكرار الفواتير النقدية من tbl_customers_Balance_mst
            Query = @"
    SELECT 
        ROW_NUMBER() OVER (ORDER BY T2.cb_date) ROWN,
        *
    FROM (
        SELECT 
            PB,serial,DocNo,cb_date,paidtype,
            credit_amount,debt_amount,
            currency_code,cb_status,customername,
            '" + SYS.Translate("For you") + @"' ForYou,
            '" + SYS.Translate("Upon you") + @"' UponYou,
            SUM(debt_amount - credit_amount)
                OVER(PARTITION BY currency_code ORDER BY cb_date ROWS UNBOUNDED PRECEDING) Balance
        FROM (
            -- رصيد افتتاحي
            SELECT 
                1 PB,'' serial,0 DocNo,@FromDate cb_date,-1 paidtype,
                SUM(CB.credit_amount) credit_amount,
                SUM(CB.debt_amount) debt_amount,
                CR.currency_code,
                '" + SYS.Translate("Until date ") + @"' + CONVERT(varchar(10),@FromDate,120) cb_status,
                C.customername
            FROM tbl_customers_Balance_mst CB
            LEFT JOIN tbl_customers_mst C ON CB.customerid = C.customerid
            LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id
            WHERE CB.deleted = 0
              AND C.customerid = @CustomerID
              AND " + ACurrency + @"
              AND CB.cb_date < @FromDate
            GROUP BY CR.currency_code, C.customername

            " + CC + @"

            UNION ALL
            -- الحركات خلال الفترة (استبعاد النقد)
            SELECT 
                0 PB,
                CB.serial,
                CB.DocNo,
                CB.cb_date,
                CB.paidtype,
                CB.credit_amount,
                CB.debt_amount,
                CR.currency_code,
                CB.cb_status,
                C.customername
            FROM tbl_customers_Balance_mst CB
            LEFT JOIN tbl_customers_mst C ON CB.customerid = C.customerid
            LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id
            WHERE CB.deleted = 0
              AND C.customerid = @CustomerID
              AND " + ACurrency + @"
              AND CB.cb_date BETWEEN @FromDate AND @ToDate
              AND NOT EXISTS (
                    SELECT 1
                    FROM tbl_inventory NV
                    WHERE " + (ShowCash.IsOn ? "1=1" : "1=0") + @" AND NV.serial = CB.serial
                      AND NV.deleted = 0
                      AND NV.trx_type_id IN (3,11)
                      AND NV.package_id = ''
              )
        ) T
    ) T2
    " + D2 + @"
    WHERE " + H1;

            // This chooses the layout the same way as the first handler, written as an else-if
            // chain.
            if (HideBalance.IsOn) Path = "Customer_statement_hide_balance";
            else if (Detailed.IsOn) Path = "Customer_statement_detailed";
            else Path = "Customer_statement";

            // Dates and customer are bound as parameters, while the toggle and currency fragments
            // are already spliced into the text.
            DB.FillDT(ref RepData, Query, new List<SqlParameter>()
            {
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate),
                new SqlParameter("@CustomerID", filter_customer.EditValue ?? DBNull.Value)
            }, false);
            this.Close();
        }

        /// <summary>
        /// Closes without running a query, so RepData and Path keep their earlier values.
        /// </summary>
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
