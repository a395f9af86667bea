/*
 * Shows a one-column vertical tile list of summary figures over a date range: safe balances,
 * sales, purchases, customer and supplier balances, and expenses. The caller sets FromDate, ToDate
 * and the SQL condition fields before the form loads. The Load handler then calls FillGV, which
 * sends one UNION ALL query with two date parameters through DB.FillDT and binds the returned
 * table to the grid. Each result row becomes a tile showing Title and Total. The designer groups
 * the tiles by the pName text, which each branch sets to the translated Safe, Sales, Purchases or
 * Expenses label.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace EvsaNex
{
    public partial class frmStoreTransactions : DevExpress.XtraEditors.XtraForm
    {
        public DateTime FromDate;
        public DateTime ToDate ;
        /// <summary>
        /// SQL condition text placed after "AND" in every tbl_inventory branch, where that table is
        /// aliased NV. It must therefore be a whole boolean expression; a value such as 1=1 applies
        /// no filter. A null or empty value concatenates as nothing, leaving a dangling AND that
        /// the query cannot parse.
        /// </summary>
        public string NV_Currency;
        /// <summary>
        /// Same kind of condition, used in the two tbl_safe_mst branches, alias SF.
        /// </summary>
        public string SF_Currency;
        /// <summary>
        /// Condition for tbl_expenditure_mst, alias XP. It is used by the Total expenses row and,
        /// when profit rows are on, inside the expense subquery of Total profit after expenses.
        /// </summary>
        public string XP_Currency;
        /// <summary>
        /// Condition for the three tbl_customers_Balance_mst branches, alias CB.
        /// </summary>
        public string CB_Currency;
        /// <summary>
        /// Condition for the three tbl_supplier_Balance_mst branches, alias SB.
        /// </summary>
        public string SB_Currency;
        /// <summary>
        /// User condition that sits next to NV_Currency in each tbl_inventory branch.
        /// </summary>
        public string NV_User;
        /// <summary>
        /// User condition for the tbl_safe_mst branches.
        /// </summary>
        public string SF_User;
        /// <summary>
        /// User condition for the expenditure branch and subquery.
        /// </summary>
        public string XP_User;
        /// <summary>
        /// User condition for the customer balance branches.
        /// </summary>
        public string CB_User;
        /// <summary>
        /// User condition for the supplier balance branches.
        /// </summary>
        public string SB_User;
        /// <summary>
        /// Warehouse condition, applied only to tbl_inventory branches, so safe, balance and
        /// expense rows are never filtered by warehouse.
        /// </summary>
        public string NV_Warehouse;

        public frmStoreTransactions()
        {
            InitializeComponent();
            // InitializeComponent has already set the designer caption, so that text is what
            // SYS.Translate looks up.
            Text = SYS.Translate(Text);

            if (SYS.RTL)
            {
                // Setting RightToLeftLayout together with RightToLeft mirrors the whole form
                // layout, not only the text direction.
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
        }
        private void frmStoreTransactions_Load(object sender, EventArgs e)
        {
            // Copies the caption, already translated in the constructor, to the tile view.
            GV.ViewCaption = Text;
            // The query runs here rather than in the constructor because the public fields are
            // assigned after construction; in the constructor they would still be null.
            FillGV();

        }
        /// <summary>
        /// Builds the whole report as one SQL statement and swaps the grid's data source, so it can
        /// be called again after the fields change to refresh the tiles.
        /// </summary>
        public void FillGV()
        {
            // DB.FillDT fills this table through its ref parameter.
            DataTable dt = new DataTable();

            // Only the first SELECT names its columns Title, Total and pName. SQL takes UNION ALL
            // column names from the first branch, so every later branch matches by position and
            // must keep the same three-column order. The first safe row has no date condition and
            // gives the all-time balance per currency, while the second limits the same sum to the
            // period.
            DB.FillDT(ref dt, "SELECT '" + SYS.Translate("Balance in the safe ") + "'+CR.currency_name Title,SUM(SF.debt_amount-SF.credit_amount) Total ,'" + SYS.Translate("Safe") + "' pName " +

                 "FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID = SF.currency_id WHERE SF.deleted = 0 AND " + SF_Currency + " " +
                "  AND " + SF_User + " AND SF.paidtype = 1 GROUP BY CR.currency_name " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Balance in the safe at period ") + "' + CR.currency_name, SUM(SF.debt_amount - SF.credit_amount) Total" +
                ", '" + SYS.Translate("Safe") + "' pName FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID = SF.currency_id WHERE SF.deleted = 0 AND " + SF_Currency + "  AND " + SF_User + " AND SF.paidtype = 1 " +
                "AND SF.safe_date BETWEEN @FromDate AND @ToDate GROUP BY CR.currency_name " +

            "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net sales") + "', SUM(IIF(trx_type_id = 3,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)), '" + SYS.Translate("Sales") + "' " +
                "FROM tbl_inventory NV WHERE(trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0 AND " + NV_Currency + "  AND " +
                 NV_User + "  AND " + NV_Warehouse + " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +

                "SELECT '" + SYS.Translate("Total net sales - cash") + "', SUM(IIF(trx_type_id = 3,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)), '" + SYS.Translate("Sales") + "' " +
                "FROM tbl_inventory NV WHERE(trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0 AND  " + NV_Currency + "  AND " + NV_User + "" +
                "  AND " + NV_Warehouse + " AND payment_type = 1 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net sales - credit") + "', SUM(IIF(trx_type_id = 3,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)), '" + SYS.Translate("Sales") + "' FROM" +
                " tbl_inventory NV WHERE(trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0 AND " + NV_Currency + " " +
                " AND " + NV_User + "  AND " + NV_Warehouse +
                " AND payment_type = 2 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net sales - card") + "', SUM(IIF(trx_type_id = 3,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)), '" + SYS.Translate("Sales") + "' FROM" +
                " tbl_inventory NV WHERE(trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0 AND " + NV_Currency + " " +
                " AND " + NV_User + "  AND " + NV_Warehouse +
                " AND payment_type = 3 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net sales - cheque") + "', SUM(IIF(trx_type_id = 3,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)), '" + SYS.Translate("Sales") + "' FROM" +
                " tbl_inventory NV WHERE(trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0 AND " + NV_Currency + " " +
                " AND " + NV_User + "  AND " + NV_Warehouse +
                " AND payment_type = 4 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total return") + "', SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)), '" + SYS.Translate("Sales") + "' " +
                "FROM tbl_inventory NV WHERE trx_type_id = 11 AND deleted = 0 AND " + NV_Currency + "  AND " +
                NV_User + "  AND " + NV_Warehouse + " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total discount") + "', (SELECT SUM(ret*(discount + produc_disca)) FROM(SELECT serial,IIF(trx_type_id=3,1,-1) ret, discount * exchange_rate discount, SUM(produc_disca * exchange_rate) produc_disca FROM tbl_inventory NV WHERE trx_type_id IN (3,11) AND deleted = 0 AND " + NV_Currency + "  AND " +
                NV_User + "  AND " + NV_Warehouse + " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate" +
                " GROUP BY serial, trx_type_id, discount, exchange_rate) T),'" + SYS.Translate("Sales") + "' " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total tax") + "',SUM(IIF(trx_type_id=3,1,-1)*dbo.TotalInvoiceTaxLocal(serial)) ," +
                "'" + SYS.Translate("Sales") + "' " +
                "FROM (SELECT DISTINCT serial,trx_type_id FROM tbl_inventory NV WHERE (trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0" +
                " AND " + NV_Currency + "  AND " + NV_User + "  AND " + NV_Warehouse +
                " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate) T2 " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total remaining at customer from invoices ") + "' + CR.currency_name ,SUM(CB.debt_amount - CB.credit_amount) " +
                " ,'" + SYS.Translate("Sales") + "' FROM " +
                 "tbl_customers_Balance_mst CB LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted = 0 AND " + CB_Currency + " " +
                 "  AND " + CB_User + " AND CB.open_amount = 0 AND cb_date BETWEEN @FromDate AND @ToDate " +
                "GROUP BY CR.currency_name HAVING SUM(CB.debt_amount - CB.credit_amount) > 0 " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total remaining at customer from opening balance ") + "' + CR.currency_name ,SUM(CB.debt_amount - CB.credit_amount) " +
                " ,'" + SYS.Translate("Sales") + "' FROM " +
                 "tbl_customers_Balance_mst CB LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted = 0 AND " + CB_Currency + " " +
                 "  AND " + CB_User + " AND CB.open_amount = 1 AND cb_date BETWEEN @FromDate AND @ToDate " +
                "GROUP BY CR.currency_name HAVING SUM(CB.debt_amount - CB.credit_amount) > 0 " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total payment from customers ") + "' ,SUM(CB.credit_amount * CB.exchange_rate) " +
                " ,'" + SYS.Translate("Sales") + "' FROM " +
                 "tbl_customers_Balance_mst CB LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted = 0 AND " + CB_Currency + " " +
                 "  AND " + CB_User + " AND cb_date BETWEEN @FromDate AND @ToDate " +
                "GROUP BY CR.currency_name " +
                (bool.Parse(SYS.User_Setting.Rows[0]["profit_reports"].ToString()) ? "UNION ALL " +
                "SELECT '" + SYS.Translate("Total profit") + "', SUM(IIF(trx_type_id = 3,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate" +
                " - (product_quantity * price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1)) )) ,'" + SYS.Translate("Sales") + "' FROM" +
                " tbl_inventory NV WHERE (trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0 AND " + NV_Currency + "  AND " +
                NV_User + "  AND " + NV_Warehouse + " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total profit after expenses") + "', SUM(IIF(trx_type_id = 3,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate" +
                " - (product_quantity * price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1)))) - ISNULL((SELECT SUM(XP.paid_amount * XP.exchange_rate) FROM tbl_expenditure_mst XP WHERE XP.deleted = 0 AND " + XP_Currency + "  AND " + XP_User + " AND XP.expenditure_date BETWEEN @FromDate AND @ToDate),0),'" + SYS.Translate("Sales") + "' FROM" +
                " tbl_inventory NV WHERE (trx_type_id = 3 OR trx_type_id = 11) AND deleted = 0 AND " + NV_Currency + "  AND " +
                NV_User + "  AND " + NV_Warehouse + " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " : "") +
                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net purchases") + "', SUM(IIF(trx_type_id = 2,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))," +
                "'" + SYS.Translate("Purchases") + "' FROM" +
                " tbl_inventory NV WHERE (trx_type_id = 2 OR trx_type_id = 4) AND deleted = 0 AND " + NV_Currency + "  AND " +
                NV_User + "  AND " + NV_Warehouse + " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net purchases - cash") + "', SUM(IIF(trx_type_id = 2,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))," +
                "'" + SYS.Translate("Purchases") + "' " +
                "FROM tbl_inventory NV WHERE (trx_type_id = 2 OR trx_type_id = 4) AND deleted = 0 AND " + NV_Currency + "  AND " + NV_User + "" +
                "  AND " + NV_Warehouse + " AND payment_type = 1 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net purchases - credit") + "', SUM(IIF(trx_type_id = 2,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))," +
                "'" + SYS.Translate("Purchases") + "' FROM" +
                " tbl_inventory NV WHERE (trx_type_id = 2 OR trx_type_id = 4) AND deleted = 0 AND " + NV_Currency + " " +
                " AND " + NV_User + "  AND " + NV_Warehouse +
                " AND payment_type = 2 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net purchases - card") + "', SUM(IIF(trx_type_id = 2,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))," +
                "'" + SYS.Translate("Purchases") + "' FROM" +
                " tbl_inventory NV WHERE (trx_type_id = 2 OR trx_type_id = 4) AND deleted = 0 AND " + NV_Currency + " " +
                " AND " + NV_User + "  AND " + NV_Warehouse +
                " AND payment_type = 3 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total net purchases - cheque") + "', SUM(IIF(trx_type_id = 2,1,-1) * ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))," +
                "'" + SYS.Translate("Purchases") + "' FROM" +
                " tbl_inventory NV WHERE (trx_type_id = 2 OR trx_type_id = 4) AND deleted = 0 AND " + NV_Currency + " " +
                " AND " + NV_User + "  AND " + NV_Warehouse +
                " AND payment_type = 4 AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total return") + "', SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))," +
                "'" + SYS.Translate("Purchases") + "' " +
                "FROM tbl_inventory NV WHERE trx_type_id = 4 AND deleted = 0 AND " + NV_Currency + "  AND " +
                NV_User + "  AND " + NV_Warehouse + " AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total remaining for suppliers from invoices ") + "' + CR.currency_name ,SUM(SB.credit_amount - SB.debt_amount) " +
                " ,'" + SYS.Translate("Purchases") + "' FROM " +
                "tbl_supplier_Balance_mst SB LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted = 0 AND " + SB_Currency + " " +
                " AND " + SB_User + " AND SB.open_amount = 0 AND sb_date BETWEEN @FromDate AND @ToDate " +
                "GROUP BY CR.currency_name HAVING SUM(SB.credit_amount - SB.debt_amount) > 0 " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total remaining for suppliers from opening balance ") + "' + CR.currency_name ,SUM(SB.credit_amount - SB.debt_amount) " +
                " ,'" + SYS.Translate("Purchases") + "' FROM " +
                "tbl_supplier_Balance_mst SB LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted = 0 AND " + SB_Currency + " " +
                " AND " + SB_User + " AND SB.open_amount = 1 AND sb_date BETWEEN @FromDate AND @ToDate " +
                "GROUP BY CR.currency_name HAVING SUM(SB.credit_amount - SB.debt_amount) > 0 " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total payments to suppliers") + "' ,SUM(SB.debt_amount * SB.exchange_rate) " +
               " ,'" + SYS.Translate("Purchases") + "' FROM " +
               "tbl_supplier_Balance_mst SB LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted = 0 AND " + SB_Currency + " " +
               " AND " + SB_User + " AND sb_date BETWEEN @FromDate AND @ToDate " +
               "GROUP BY CR.currency_name " +

                "UNION ALL " +
                "SELECT '" + SYS.Translate("Total expenses") + "',SUM(paid_amount * exchange_rate),'" + SYS.Translate("Expenses") + "' FROM tbl_expenditure_mst XP WHERE deleted = 0 " +
                "AND " + XP_Currency + "  AND " + XP_User + " AND expenditure_date BETWEEN @FromDate AND @ToDate"

                , new List<SqlParameter>() {

                new SqlParameter("@FromDate",FromDate),
                new SqlParameter("@ToDate",ToDate)
                }, false);

            // Binding replaces any earlier table, so a repeated FillGV call redraws the tiles from
            // the new result.
            gc.DataSource = dt;
            // Clears the ascending pName sort declared in the designer, so the view no longer
            // sorts rows by pName.
            GV.SortInfo.ClearSorting();



        }
        private void frmStoreTransactions_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

    
    }
}
