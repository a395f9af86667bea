/*
 * Builds, in memory, the list of report SQL that the rest of the program looks up by numeric
 * report ID. GenerateReports throws away any earlier list, creates a new RepTable with the ID and
 * Query columns of ReportsList, and adds one row per report. Most queries are built from three
 * shared warehouse-visibility filters held in static fields, so the current user only sees
 * movements in warehouses where WarehousePrivileges grants CanView. The stored text is not ready
 * to run: it still holds # markers such as #Category or #NV_Currency and refers to @FromDate and
 * @ToDate, and this class fills in none of them. Some rows depend on state read while building
 * (two display settings, translated labels and the user's other visible branches), so the list
 * reflects those values as they were at the last GenerateReports call.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Data.SqlClient;

using System.Windows.Forms;

namespace EvsaNex
{
    /// <summary>
    /// Because the class is static, there is one report list for the whole process. Every reader
    /// sees what the last GenerateReports call built, and the filter fields below are fixed once
    /// the type is initialised.
    /// </summary>
    public static  class RepGenerator
    {
        /// <summary>
        /// Shared list of report queries, one row per report ID, with columns ID and Query. It
        /// starts as an empty table with no columns. GenerateReports puts in a new instance instead
        /// of clearing this one, so code that kept the old reference keeps reading the old rows.
        /// </summary>
        public static System.Data.DataTable RepTable = new System.Data.DataTable();
        /// <summary>
        /// Product-level visibility filter for alias P. The product must not be deleted and must
        /// have at least one tbl_inventory row in a warehouse where the current user has CanView=1.
        /// As a static initialiser, it reads SYS.UserID once, when the class is first used, and
        /// fixes it in the text; GenerateReports does not rebuild it. A product with no inventory
        /// rows at all never appears in a report that uses this filter.
        /// </summary>
        static string cond_product = "P.deleted=0 AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id))  ";
        /// <summary>
        /// Line-level filter for tbl_inventory under alias NV. It keeps rows that are not deleted
        /// and whose warehouse the user may view. The outer query must name its inventory alias NV
        /// for the text to bind, and the user id is fixed at type initialisation, as in
        /// cond_product.
        /// </summary>
        static string cond_inventory = "NV.deleted=0 AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id) ";
        /// <summary>
        /// Same test as cond_inventory, written for alias NV2. A correlated subquery can apply the
        /// visibility rule to its own inventory rows without clashing with the outer NV alias.
        /// </summary>
        static string cond_inventory2 = "NV2.deleted=0 AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NV2.warehouse_id) ";

        /// <summary>
        /// Converts a value to text for a T-SQL string literal by doubling each single quote, so
        /// Main's becomes Main''s and the surrounding quotes in the query stay balanced. It does
        /// not add the enclosing quotes; every caller writes those around the result.
        /// </summary>
        static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Converts a value to a bracket-quoted SQL Server identifier: the text is wrapped in [ ]
        /// and every ] inside it is doubled, so Shop]2 becomes [Shop]]2]. It is used for the branch
        /// database names placed into three-part names such as [name].DBO.tbl_inventory.
        /// </summary>
        static string SqlName(object value)
        {
            return "[" + Convert.ToString(value).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Rebuilds RepTable from scratch in a fixed order. It loads the column layout from
        /// ReportsList, adds the fixed report texts, reads the two display settings that shape
        /// invoice product names, and adds the invoice and analysis reports. It then reads the
        /// user's other visible branches and appends one UNION ALL block per branch to the three
        /// cross-branch reports, 153 to 155. No report query runs here; only the branch list and
        /// the empty schema are fetched from the database.
        /// </summary>
        public static void GenerateReports()
        {
            // A new instance rather than Rows.Clear, so each call reloads the schema and carries
            // no rows over from the previous build.
            RepTable = new System.Data.DataTable();
            // WHERE 1=2 matches no rows, so FillDT brings back only the ID and Query column
            // definitions. Every Rows.Add below passes (ID, query) in that column order. Changing
            // the SELECT list here would move every value into the wrong column.
            DB.FillDT(ref RepTable, "SELECT ID,Query FROM ReportsList WHERE 1=2", null);
            // ID 1 holds an empty query, as do the other IDs added with empty text further down.
            // The ID still exists, so a lookup by ID finds a row rather than none.
            RepTable.Rows.Add(1, "");
            // Report 2, stock per product and warehouse. The inner query T pairs each visible,
            // unblocked, non-package product with each warehouse_id it has inventory rows in;
            // GROUP BY reduces the many movement rows to one row per pair. Balance comes from
            // GetItemBalanceWarehouse with a fixed argument of 0 rather than #StockBalance. sales
            // and returned are correlated subqueries that sum trx_type_id 3 and 11 quantities for
            // that pair with no date range, so they are lifetime totals; ISNULL gives 0 when there
            // are none.
            RepTable.Rows.Add(2, @"SELECT product_name,BL.Balance Balance,price_cost,W.warehouse_name
,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + @" AND NV2.trx_type_id=3 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) sales
,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + @" AND NV2.trx_type_id=11 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) returned
FROM (SELECT P.products_id,P.product_name,NV.warehouse_id,p.price_cost
FROM tbl_products_trn P LEFT JOIN tbl_inventory NV ON P.products_id=NV.products_id WHERE P.blocked=0 AND " + cond_product + @"  and Package=0 AND #NV_Warehouse AND #Category  AND #Products
GROUP BY P.products_id,P.product_name,NV.warehouse_id,p.price_cost)T LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=T.products_id AND BL.warehouse_id=T.warehouse_id LEFT JOIN tbl_warehouses W ON W.ID=T.warehouse_id 
 ORDER BY product_name");
            RepTable.Rows.Add(3, "");
            // Report 4, stock valued at cost: one row per visible product, with the quantity from
            // GetItemBalanceAll and total = price_cost × balance. For example, cost 12.5 and
            // balance 8 give 100. The LEFT JOIN keeps products that the balance function does not
            // return; for those, product_quantity and total are NULL, not 0.
            RepTable.Rows.Add(4, @"SELECT P.products_id,P.product_name,P.price_cost,BL.Balance product_quantity
,(P.price_cost*BL.Balance) total
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products
 ORDER BY product_name");
            // Report 5, remaining stock per expiry batch. The innermost query lists inbound rows
            // (trx_type_id 1, 2, 8, 10, 11, no package) together with the product's current
            // balance. REM is the balance minus a running total of those quantities taken newest
            // first, so stock is assigned to the most recent batches. Example: balance 7 and
            // batches of 5, 4, 3 from newest to oldest give running totals 5, 9, 12 and REM 2, -2,
            // -5. The first batch keeps 5, the second keeps 4 + (-2) = 2, and the third would get
            // -2 and is filtered out.
            RepTable.Rows.Add(5, @"SELECT products_id,product_name,expire_date,IIF(REM>0,product_quantity,product_quantity+REM) Balance FROM (
SELECT products_id,product_name,expire_date,product_quantity,Balance-SUM(product_quantity) OVER(PARTITION BY products_id ORDER BY trx_date DESC ROWS UNBOUNDED PRECEDING) REM FROM (
SELECT NV.trx_date,P.products_id,P.product_name,nv.expire_date,NV.product_quantity,BL.Balance Balance
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=NV.products_id
WHERE P.blocked=0 AND  " + cond_inventory + @"  AND #NV_Warehouse AND #Category AND #Products AND NV.package_id='' AND trx_type_id IN (1,2,8,10,11)
) T ) T2 WHERE IIF(REM>0,product_quantity,product_quantity+REM)>0 ORDER BY product_name
");
            // Report 6 values stock at product_price instead of price_cost and is otherwise the
            // same as report 4, including NULL quantities for products without a balance row.
            // Reports 7 and 8 repeat it with product_price2 and product_price3.
            RepTable.Rows.Add(6, @"SELECT P.products_id,P.product_name,P.product_price,BL.Balance product_quantity
,(P.product_price*BL.Balance) total
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND  " + cond_product + @" AND P.Package=0 AND #Category  AND #Products
 ORDER BY product_name");
            RepTable.Rows.Add(7, @"SELECT P.products_id,P.product_name,P.product_price2,BL.Balance product_quantity
,(P.product_price2*BL.Balance) total
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category  AND #Products
 ORDER BY product_name");
            RepTable.Rows.Add(8, @"SELECT P.products_id,P.product_name,P.product_price3,BL.Balance product_quantity
,(P.product_price3*BL.Balance) total
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products
 ORDER BY product_name");
            // Reports 9 to 13 are price lists without stock figures. They use the same product
            // filters and differ only in the price columns selected, from product_price alone (9)
            // up to cost plus all three prices (13). With no balance join, a product shows
            // whatever its stock.
            RepTable.Rows.Add(9, @"SELECT P.products_id,P.product_name,P.product_price
FROM tbl_products_trn P WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products ORDER BY product_name");
            RepTable.Rows.Add(10, @"SELECT P.products_id,P.product_name,P.product_price2
FROM tbl_products_trn P WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products ORDER BY product_name");
            RepTable.Rows.Add(11, @"SELECT P.products_id,P.product_name,P.product_price3
FROM tbl_products_trn P WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products ORDER BY product_name");
            RepTable.Rows.Add(12, @"SELECT P.products_id,P.product_name,P.product_price,P.product_price2,P.product_price3
FROM tbl_products_trn P WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products ORDER BY product_name");
            RepTable.Rows.Add(13, @"SELECT P.products_id,P.product_name,P.price_cost,P.product_price,P.product_price2,P.product_price3
FROM tbl_products_trn P WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products ORDER BY product_name");
            // Report 14 values stock at a tax-inclusive selling price. If the first tbl_settings
            // row says prices already include tax, product_price is used as is; otherwise it is
            // raised by the product's tax ratio, so 100 with Ratio 15 becomes 100 × (1 + 15/100) =
            // 115. ISNULL(TX.Ratio,0) leaves the price unchanged when no tbl_tax row matches. The
            // same IIF appears twice, once for the price and once inside total, so a change to one
            // must be copied to the other.
            RepTable.Rows.Add(14, @"SELECT P.products_id,P.product_name,IIF((SELECT TOP 1 product_price_includes_tax FROM tbl_settings)=1,P.product_price,P.product_price*(1+ISNULL(TX.Ratio,0)/100)) product_price
,BL.Balance product_quantity
,(IIF((SELECT TOP 1 product_price_includes_tax FROM tbl_settings)=1,P.product_price,P.product_price*(1+ISNULL(TX.Ratio,0)/100))*BL.Balance) total
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id LEFT JOIN tbl_tax TX ON TX.ID=P.tax WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products
 ORDER BY product_name");
            // Reports 15 and 16 list products whose balance is zero or negative, valued at selling
            // price (15) or cost (16). The test is on the derived table G, after the balance join.
            // A product with no balance row has a NULL quantity, fails the comparison and is not
            // listed.
            RepTable.Rows.Add(15, @"SELECT products_id,product_name,product_price,product_quantity,(product_price*product_quantity) total FROM(
SELECT P.products_id,P.product_name,P.product_price,BL.Balance product_quantity
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products ) G WHERE product_quantity<=0
 ORDER BY product_name");
            RepTable.Rows.Add(16, @"SELECT products_id,product_name,price_cost,product_quantity,(price_cost*product_quantity) total FROM(
SELECT P.products_id,P.product_name,P.price_cost,BL.Balance product_quantity
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category  AND #Products) G WHERE product_quantity<=0
 ORDER BY product_name");
            // Report 17 is report 5 plus expire_date earlier than today, with GETDATE converted to
            // DATE so a batch dated today does not count. When a product has no balance row,
            // Balance and REM are NULL. The IIF then falls through to product_quantity + NULL, and
            // the > 0 test drops the row.
            RepTable.Rows.Add(17, @"SELECT products_id,product_name,expire_date,IIF(REM>0,product_quantity,product_quantity+REM) Balance FROM (
SELECT products_id,product_name,expire_date,product_quantity,Balance-SUM(product_quantity) OVER(PARTITION BY products_id ORDER BY trx_date DESC ROWS UNBOUNDED PRECEDING) REM FROM (
SELECT NV.trx_date,P.products_id,P.product_name,nv.expire_date,NV.product_quantity,BL.Balance Balance
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=NV.products_id
WHERE P.blocked=0 AND " + cond_inventory + @"  AND #NV_Warehouse AND #Category AND #Products AND NV.package_id='' AND trx_type_id IN (1,2,8,10,11)
) T ) T2 WHERE IIF(REM>0,product_quantity,product_quantity+REM)>0 AND expire_date<CONVERT(DATE,GETDATE()) 
 ORDER BY product_name");
            // Report 18, purchase price history. It ranks trx_type_id 2 rows, which reports 94 and
            // 157 label as purchases, per product name from the newest trx_date down. Rank<11
            // keeps ranks 1 to 10, but RANK gives equal dates the same number, so a product can
            // show more than ten rows when dates coincide. Both cond_product and cond_inventory
            // apply, so the product and the movement's warehouse must both be visible.
            RepTable.Rows.Add(18, @"SELECT * FROM (SELECT NV.trx_date,NV.serial,P.product_name,S.suppliername,NV.product_price,CR.currency_code,NV.product_quantity
,Rank() OVER (Partition BY P.product_name ORDER BY NV.trx_date DESC ) AS Rank
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id
 LEFT JOIN tbl_supplier_mst S ON S.supplierid=NV.account_id
LEFT JOIN tbl_currencies CR ON CR.ID=NV.currency_id WHERE P.blocked=0 AND " + cond_product + " AND P.Package=0 AND #Category AND #Products AND " + cond_inventory + " AND NV.trx_type_id=2) G WHERE Rank<11 ORDER BY product_name");
            // Report 19 is the only stock report that selects blocked products (P.blocked=1). It
            // shows their balance next to the product-level expire_date.
            RepTable.Rows.Add(19, @"SELECT P.products_id,P.product_name,BL.Balance Balance,p.expire_date
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE " + cond_product + @" AND P.blocked=1 AND Package=0  AND #Category AND #Products
 ORDER BY product_name");
            // Report 20 lists positive stock per warehouse at selling price. Rows come from
            // GetItemBalanceWarehouse, so a product held in three warehouses gives three rows,
            // with the name joined from the balance row's warehouse_id. Unlike report 2, this one
            // passes #StockBalance to the balance function.
            RepTable.Rows.Add(20, @"SELECT products_id,product_name,product_price,product_quantity,(product_price*product_quantity) total,warehouse_name FROM(
SELECT P.products_id,P.product_name,P.product_price,BL.Balance product_quantity,W.warehouse_name 
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(#StockBalance) BL ON BL.products_id=P.products_id 
LEFT JOIN tbl_warehouses W ON W.ID=BL.warehouse_id WHERE P.blocked=0 AND " + cond_product + " AND P.Package=0 AND #Category AND #Products ) G WHERE product_quantity>0\r\n ORDER BY product_name");
            RepTable.Rows.Add(21, "");
            // Reports 22 and 26 return every column of the supplier and customer master tables for
            // rows not flagged deleted, so their column sets follow the table definitions.
            RepTable.Rows.Add(22, "SELECT * FROM tbl_supplier_mst S WHERE S.deleted=0");
            RepTable.Rows.Add(23, "");
            // Report 24, supplier balances split into two columns per supplier and currency. The
            // signed balance is SUM(credit - debt). A zero or positive result goes to
            // credit_amount; a negative one goes, sign flipped, to debt_amount. Example: credit
            // 500 and debt 800 give Balance -300, credit_amount 0 and debt_amount 300. The WHERE
            // test on SB.open_amount=1 also removes suppliers with no balance rows, because their
            // SB columns are NULL after the LEFT JOIN.
            RepTable.Rows.Add(24, @"SELECT S.supplierid,S.suppliername
, IIF(SUM(SB.credit_amount - SB.debt_amount) >= 0, SUM(SB.credit_amount - SB.debt_amount), 0) credit_amount
, IIF(SUM(SB.credit_amount - SB.debt_amount) < 0, SUM(SB.debt_amount - SB.credit_amount), 0) debt_amount
,SUM(SB.credit_amount - SB.debt_amount) Balance
,CR.currency_code FROM tbl_supplier_mst S LEFT JOIN tbl_supplier_Balance_mst SB ON SB.supplierid = S.supplierid
LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE S.deleted=0 AND SB.open_amount=1 GROUP BY S.supplierid, S.suppliername,CR.currency_code
");
            RepTable.Rows.Add(25, "");
            RepTable.Rows.Add(26, "SELECT * FROM tbl_customers_mst S WHERE S.deleted=0");
            RepTable.Rows.Add(27, "");
            RepTable.Rows.Add(28, "");
            RepTable.Rows.Add(29, "");
            RepTable.Rows.Add(30, "");
            RepTable.Rows.Add(31, "");
            RepTable.Rows.Add(32, "");
            RepTable.Rows.Add(33, "");
            RepTable.Rows.Add(34, "");
            RepTable.Rows.Add(35, "");
            RepTable.Rows.Add(36, "");
            RepTable.Rows.Add(37, "");
            RepTable.Rows.Add(38, "");
            RepTable.Rows.Add(39, "");
            RepTable.Rows.Add(40, "");
            RepTable.Rows.Add(41, "");
            // ID 159 is added here, after 41, so a row's position in RepTable does not follow its
            // ID. The query text is the same as report 6.
            RepTable.Rows.Add(159, @"SELECT P.products_id,P.product_name,P.product_price,BL.Balance product_quantity
,(P.product_price*BL.Balance) total
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND  " + cond_product + @" AND P.Package=0 AND #Category  AND #Products
 ORDER BY product_name");
            // Extra SQL appended to the product_name expression of the invoice reports 42, 43, 44,
            // 53 and 55. It starts empty and grows by one + term per enabled setting. With both
            // settings off, product_name is just the gift marker, the name and the note.
            string discountproducttxt = "";
            // Boolean.Parse accepts only True or False text (any case, surrounding spaces
            // ignored). Any other stored value, or an empty settings table, throws here and stops
            // the whole list from being built.
            if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_description"].ToString()))
            {
                // Adds a line break and the product description. ISNULL wraps the whole
                // concatenation, so a NULL description adds nothing instead of making product_name
                // NULL through + concatenation.
                discountproducttxt += "+ISNULL(CHAR(13) + CHAR(10)+P.product_desc,'')";
            }
            if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_expiry_date"].ToString()))
            {
                // Adds a second line with a translated label and the product expiry date in
                // yyyy-MM-dd form. The label is translated once, at build time, and passed through
                // SqlText so a quote in the translation stays inside the literal. A NULL
                // expire_date makes FORMAT and the concatenation NULL, and ISNULL turns that into
                // nothing.
                discountproducttxt += "+ISNULL(CHAR(13) + CHAR(10)+'" + SqlText(SYS.Translate("Expiry date: ")) + "'+FORMAT(P.expire_date,'yyyy-MM-dd'),'')";
            }
            // Report 42, sales lines (trx_type_id 3) with payment_type 2 in the date range.
            // product_name joins an optional translated gift marker, the name and any note, then
            // discountproducttxt. With d = discount/total (0 when total is 0), price p and line
            // discount a, a tax-inclusive price becomes (1-d)(p-a)/(1+rate/100) + a + d(p-a). Only
            // the part not covered by the invoice discount loses its tax. Example: p 115, a 0,
            // rate 15, d 0.1 gives 103.5/1.15 + 11.5 = 101.5. TotalPrice is (that price - a) ×
            // quantity. paid_amount sums non-deleted customer credits for the serial.
            RepTable.Rows.Add(42, @"SELECT nv.serial,nv.DocNo,nv.trx_date,C.customername,nv.products_id,CONCAT(IIF(NV.gift=1,'**" + SqlText(SYS.Translate("Gift")) + "** ',''),P.product_name,IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,''))" + discountproducttxt + @" product_name
                    , IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price
                    , nv.product_quantity, nv.produc_disca, nv.pnote, ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice
                    , nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total 
                    ,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN, ISNULL((SELECT SUM(CB.credit_amount) 
                    FROM tbl_customers_Balance_mst CB WHERE CB.deleted=0 AND #CB_Currency AND #CB_User 
                    AND CB.invoice_no=nv.serial),0) paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,tx.Name TaxN
                    , ZI.QRCode QrImage FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
                    LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
                    LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type
                    LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND nv.package_id='' AND NV.trx_type_id=3 AND NV.payment_type=2 AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 43, sales returns (trx_type_id 11) per line, with customer contact fields.
            // Its row filter is NV.deleted=0 alone, without the cond_inventory warehouse test, and
            // paid_amount comes straight from the inventory row. total_tax comes from
            // TotalInvoiceTax per serial and repeats on every line of that invoice.
            RepTable.Rows.Add(43, @"SELECT nv.serial,nv.DocNo,nv.trx_date,C.customername,C.customeraddress,C.customermobile,C.customertaxno,C.customerregno,nv.products_id,CONCAT(IIF(NV.gift=1,'**" + SqlText(SYS.Translate("Gift")) + "** ',''),P.product_name,IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,''))" + discountproducttxt + @" product_name
, IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity, nv.produc_disca, nv.pnote
, ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice
, nv.discount, nv.tax, nv.net, nv.total,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN 
, nv.paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,DBO.TotalInvoiceTax(nv.serial) total_tax 
, ZI.QRCode QrImage FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
WHERE NV.deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.trx_type_id=11 AND nv.package_id='' AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 44 uses the sales-line layout for invoices whose rows are flagged deleted=1,
            // so it lists removed sales in the period. Its paid_amount sums every customer balance
            // row that points at the serial, without a deleted test on those rows.
            RepTable.Rows.Add(44, @"SELECT nv.serial,nv.DocNo,nv.trx_date,C.customername,C.customeraddress,C.customermobile,C.customertaxno,C.customerregno,nv.products_id,CONCAT(IIF(NV.gift=1,'**" + SqlText(SYS.Translate("Gift")) + "** ',''),P.product_name,IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,''))" + discountproducttxt + @" product_name
                    , IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity, nv.produc_disca
                    , nv.pnote, ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice
                    , nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total ,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN, ISNULL((SELECT SUM(CB.credit_amount) 
                    FROM tbl_customers_Balance_mst CB WHERE CB.invoice_no=nv.serial),0) paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,tx.Name TaxN
                    , ZI.QRCode QrImage FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
                    LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
                    LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type
                    LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  WHERE NV.deleted=1 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND nv.package_id='' AND NV.trx_type_id=3 AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 45 lists trx_type_id 6 lines against customers at raw prices: TotalPrice is
            // (product_price - produc_disca) × quantity, with no tax-inclusive adjustment and no
            // share of the invoice discount.
            RepTable.Rows.Add(45, @"SELECT nv.serial,nv.DocNo,nv.trx_date,S.customername,nv.products_id,P.product_name
, nv.product_price, nv.product_quantity, nv.produc_disca, nv.pnote, ((nv.product_price - nv.produc_disca) * nv.product_quantity) TotalPrice
, nv.discount, nv.tax, nv.net, nv.total,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN 
, nv.paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,DBO.TotalInvoiceTax(nv.serial) total_tax 
FROM tbl_inventory nv LEFT JOIN tbl_customers_mst S ON S.customerid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.trx_type_id=6 AND nv.package_id='' AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 46, output tax per product over sales lines with tax > 0. Each line's tax is
            // rate/100 × (1-d) × (price - line discount) × exchange_rate × quantity, divided by
            // (1+rate/100) only when the price includes tax. Example: rate 15, price 115
            // tax-inclusive, no discounts, exchange rate 1, quantity 2 gives 0.15 × 115 / 1.15 × 2
            // = 30; the same price without tax included gives 34.5. Lines are then summed per
            // product.
            RepTable.Rows.Add(46, @"SELECT products_id,product_name,SUM(product_quantity) product_quantity,SUM(total_tax) total_tax FROM(
SELECT NV.products_id,P.product_name,NV.product_quantity
,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id
WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.trx_type_id = 3 AND nv.package_id=''AND NV.tax > 0 AND NV.trx_date BETWEEN @FromDate AND @ToDate) T GROUP BY products_id,product_name");
            // Report 47 groups the same sales-line tax by customer mobile and name. returned is a
            // correlated subquery that applies a tax formula to the customer's return lines (type
            // 11, tax > 0) in the period. ISNULL makes it 0 when the customer has none.
            RepTable.Rows.Add(47, @"SELECT customermobile,customername,SUM(total_tax) total_tax,SUM(returned) returned FROM(
SELECT C.customermobile,C.customername
,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax
,ISNULL((SELECT SUM(NV2.tax_rate/ 100 * (((1 - IIF(NV2.total=0,0,nv2.discount/nv2.total)) * nv2.product_price*nv2.exchange_rate - NV2.produc_disca*nv2.exchange_rate) / IIF(nv2.product_price_includes_tax=1,(1+nv2.tax_rate/100),1) * NV2.product_quantity)) total_tax
FROM tbl_inventory NV2 WHERE " + cond_inventory2 + @" AND NV2.trx_type_id = 11 AND NV2.account_id=NV.account_id  AND NV2.package_id='' AND NV2.tax > 0 AND NV2.trx_date BETWEEN @FromDate AND @ToDate),0) returned
FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id
WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.trx_type_id = 3  AND nv.package_id='' AND NV.tax > 0 AND NV.trx_date BETWEEN @FromDate AND @ToDate) T GROUP BY customermobile,customername");
            // Report 48 lists customers who owe money: debt minus credit per customer and
            // currency, keeping only positive results through HAVING. Because the WHERE clause
            // tests C.deleted, balance rows without a matching customer are dropped even though
            // the join is a LEFT JOIN.
            RepTable.Rows.Add(48, @"SELECT C.customerid,C.customername, ISNULL(SUM(CB.debt_amount - CB.credit_amount),0) Balance
,ISNULL(CB.currency_id,0) currency_id,CR.currency_name
FROM tbl_customers_Balance_mst CB LEFT JOIN  tbl_customers_mst C ON C.customerid = CB.customerid LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id
WHERE C.deleted = 0 AND CB.deleted=0 AND #CB_Currency  GROUP BY C.customerid, C.customername, C.customermobile, C.customeraddress, C.notes, CB.currency_id, CR.currency_name
HAVING ISNULL(SUM(CB.debt_amount - CB.credit_amount),0)>0");
            RepTable.Rows.Add(51, "");
            // Report 53 is the sales-line layout narrowed by #Customer and covering every payment
            // type. paid_amount sums all balance entries for the invoice. When there are none, the
            // SUM is NULL and ISNULL falls back to the invoice's own paid_amount column rather
            // than 0.
            RepTable.Rows.Add(53, @"SELECT nv.serial,nv.DocNo,nv.trx_date,C.customername,nv.products_id,CONCAT(IIF(NV.gift=1,'**" + SqlText(SYS.Translate("Gift")) + "** ',''),P.product_name,IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,''))" + discountproducttxt + @" product_name
                    , IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity, nv.produc_disca
                    , nv.pnote, ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice
                    , nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total 
                    ,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN, ISNULL((SELECT SUM(CB.credit_amount) 
                    FROM tbl_customers_Balance_mst CB WHERE CB.invoice_no=nv.serial),NV.paid_amount) paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,tx.Name TaxN
                    , ZI.QRCode QrImage FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
                    LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN tbl_tax tx ON tx.ID = P.tax 
                    LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
                    WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND nv.package_id='' AND NV.trx_type_id=3 AND #Customer AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 54, one row per sales invoice. DISTINCT in T merges the invoice's lines,
            // which repeat serial, net and payment type. paid_amount is the full net when paytype
            // is 1; otherwise it is the sum of non-deleted customer credits recorded against the
            // serial, or 0 when there are none. Example: a paytype 2 invoice with net 500 and
            // receipts of 200 and 100 shows 300.
            RepTable.Rows.Add(54, @"SELECT *,IIF(paytype=1,T.net,ISNULL((SELECT SUM(CB.credit_amount) 
FROM tbl_customers_Balance_mst CB WHERE CB.deleted=0 AND CB.invoice_no=T.serial),0)) paid_amount FROM( 
SELECT DISTINCT NV.serial,nv.DocNo,NV.trx_date,ISNULL(tr.[#en],pt.payment_type) payment_type,NV.net,NV.payment_type paytype,CR.currency_name,C.customername
FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type 
LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id 
WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND #Customer AND trx_date BETWEEN @FromDate AND @ToDate) T ");
            // Report 55 is report 43's return layout with cond_inventory and #Customer applied.
            RepTable.Rows.Add(55, @"SELECT nv.serial,nv.DocNo,nv.trx_date,C.customername,C.customeraddress,C.customermobile,C.customertaxno,C.customerregno,nv.products_id,CONCAT(IIF(NV.gift=1,'**" + SqlText(SYS.Translate("Gift")) + "** ',''),P.product_name,IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,''))" + discountproducttxt + @" product_name
, IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity, nv.produc_disca, nv.pnote
, ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice
, nv.discount, nv.tax, nv.net, nv.total,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN 
, nv.paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,DBO.TotalInvoiceTax(nv.serial) total_tax 
, ZI.QRCode QrImage FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.trx_type_id=11 AND nv.package_id='' AND #Customer AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 56 lists customer balance entries with a positive credit_amount whose serial
            // starts with CB. It writes the amount out in English or Arabic words according to the
            // #RTL marker. Report 58 is the same list over debt_amount.
            RepTable.Rows.Add(56, @"
                    SELECT CB.credit_amount amount,CB.serial,CB.DocNo,CB.cb_date date,C.customername ReceivedFrom,CR.currency_name,CB.notes
                    ,IIF(#RTL='False',dbo.enNumberToWords(CB.credit_amount,CB.currency_id),dbo.arNumberToWords(CB.credit_amount,CB.currency_id,0)) amountN 
                    FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid = CB.customerid
                    LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted=0 AND #CB_Currency AND #CB_User 
                    AND CB.credit_amount>0 AND SUBSTRING(CB.serial,1,2)='CB' AND #Customer AND CB.cb_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(58, @"SELECT CB.debt_amount amount,CB.serial,CB.DocNo,CB.cb_date date,C.customername ReceivedFrom,CR.currency_name,CB.notes
                    ,IIF(#RTL='False',dbo.enNumberToWords(CB.debt_amount,CB.currency_id),dbo.arNumberToWords(CB.debt_amount,CB.currency_id,0)) amountN 
                    FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid = CB.customerid
                    LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted=0 AND #CB_Currency AND #CB_User 
                    AND CB.debt_amount>0 AND SUBSTRING(CB.serial,1,2)='CB' AND #Customer AND CB.cb_date BETWEEN @FromDate AND @ToDate");
            // Reports 59, 61 and 62 share one column list that includes cb_status and differ only
            // in filters: 59 narrows by #Customer, 61 adds no extra filter, and 62 narrows by
            // #PaymentType.
            RepTable.Rows.Add(59, @"SELECT CB.credit_amount ,CB.serial,CB.cb_date ,C.customername ,CR.currency_name,CB.cb_status
                    FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid = CB.customerid
                    LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted=0 AND #CB_Currency AND #CB_User 
                    AND CB.credit_amount>0 AND SUBSTRING(CB.serial,1,2)='CB' AND #Customer AND CB.cb_date BETWEEN @FromDate AND @ToDate");
            // Report 60, net sales per customer and product. IIF(trx_type_id=3,1,-1) counts sales
            // as positive and returns (11) as negative, so selling 10 and taking back 3 gives
            // product_quantity 7. TotalPrice applies the same sign to the pre-tax line amount.
            RepTable.Rows.Add(60, @"SELECT c.customername,nv.products_id,P.product_name,SUM(IIF(trx_type_id=3,1,-1)*NV.product_quantity) product_quantity
,SUM(IIF(trx_type_id=3,1,-1)*(IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice
FROM tbl_inventory NV LEFT JOIN tbl_customers_mst c ON c.customerid=NV.account_id 
LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id IN (3,11) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND #Customer AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY c.customername,nv.products_id,P.product_name");
            RepTable.Rows.Add(61, @"SELECT CB.credit_amount ,CB.serial,CB.cb_date ,C.customername ,CR.currency_name,CB.cb_status
                    FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid = CB.customerid
                    LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted=0 AND #CB_Currency AND #CB_User 
                    AND CB.credit_amount>0 AND SUBSTRING(CB.serial,1,2)='CB' AND CB.cb_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(62, @"SELECT CB.credit_amount ,CB.serial,CB.cb_date ,C.customername ,CR.currency_name,CB.cb_status
                    FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid = CB.customerid
                    LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted=0 AND #CB_Currency AND #CB_User AND CB.credit_amount>0 
                    AND SUBSTRING(CB.serial,1,2)='CB' AND #PaymentType AND CB.cb_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(63, "");
            RepTable.Rows.Add(64, "");
            // Report 65, purchase returns per line (trx_type_id 4, as report 157 labels it). It
            // adjusts tax-inclusive prices like the sales reports, and its TotalPrice is the
            // adjusted price × quantity without subtracting produc_disca.
            RepTable.Rows.Add(65, @"SELECT nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.product_name
, IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity, nv.produc_disca, nv.pnote
,(IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) * nv.product_quantity) TotalPrice
, nv.discount, nv.tax, nv.net, nv.total,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN 
, nv.paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,DBO.TotalInvoiceTax(nv.serial) total_tax 
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.trx_type_id=4 AND nv.package_id='' AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 66 shows purchase lines (type 2) whose rows are flagged deleted=1, at raw
            // prices and without a warehouse visibility test.
            RepTable.Rows.Add(66, @"SELECT nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.product_name
, nv.product_price, nv.product_quantity, nv.produc_disca, nv.pnote, ((nv.product_price - nv.produc_disca) * nv.product_quantity) TotalPrice
, nv.discount, nv.tax, nv.net, nv.total,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN 
, nv.paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,DBO.TotalInvoiceTax(nv.serial) total_tax 
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
WHERE NV.deleted=1 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND NV.trx_type_id=2 AND nv.package_id='' AND NV.trx_date BETWEEN @FromDate AND @ToDate
");
            // Report 67 uses the same raw-price layout for trx_type_id 5 lines, with
            // cond_inventory applied.
            RepTable.Rows.Add(67, @"SELECT nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.product_name
, nv.product_price, nv.product_quantity, nv.produc_disca, nv.pnote, ((nv.product_price - nv.produc_disca) * nv.product_quantity) TotalPrice
, nv.discount, nv.tax, nv.net, nv.total,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN 
, nv.paid_amount, ISNULL(tr.[#en],pt.payment_type) payment_type,DBO.TotalInvoiceTax(nv.serial) total_tax 
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.trx_type_id=5 AND nv.package_id='' AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 68 lists suppliers the business owes: credit minus debt per supplier and
            // currency, kept only when positive. It is the supplier counterpart of report 48 and
            // adds the supplier's mobile, address and notes.
            RepTable.Rows.Add(68, @"SELECT S.supplierid,S.suppliername, ISNULL(SUM(SB.credit_amount - SB.debt_amount),0) Balance
, ISNULL(SB.currency_id,0) currency_id,CR.currency_name, S.suppliermobile, S.supplieraddress, S.notes
FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid  
LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id
WHERE S.deleted = 0 AND SB.deleted = 0 AND #SB_Currency GROUP BY S.supplierid, S.suppliername, S.suppliermobile, S.supplieraddress, S.notes, SB.currency_id, CR.currency_name
HAVING SUM(SB.credit_amount-SB.debt_amount)>0");
            RepTable.Rows.Add(69, "");
            // Report 71, purchase lines (type 2) narrowed by #Supplier. paid_amount sums
            // non-deleted supplier debt entries for the serial and falls back to the invoice's
            // paid_amount when there are none.
            RepTable.Rows.Add(71, @"SELECT nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.product_name
, IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity
, (IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) * nv.product_quantity) TotalPrice
, nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total
,IIF(#RTL='False',dbo.enNumberToWords(nv.net,nv.currency_id),dbo.arNumberToWords(nv.net,nv.currency_id,0)) amountN
, ISNULL((SELECT SUM(SB.debt_amount) FROM tbl_supplier_Balance_mst SB WHERE SB.deleted=0 AND SB.invoice_no=nv.serial),NV.paid_amount) paid_amount
, ISNULL(tr.[#en],pt.payment_type) payment_type,tx.Name TaxN
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id
LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id
LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type
LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type 
WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND nv.package_id='' AND NV.trx_type_id=2 AND #Supplier AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            // Report 72 is report 54 for purchase invoices: one row per serial, the full net as
            // paid when paytype is 1, otherwise the supplier debt entries recorded against the
            // serial.
            RepTable.Rows.Add(72, @"SELECT *,IIF(paytype=1,T.net,ISNULL((SELECT SUM(SB.debt_amount) 
FROM tbl_supplier_Balance_mst SB WHERE SB.deleted=0 AND SB.invoice_no=T.serial),0)) paid_amount FROM( 
SELECT DISTINCT NV.serial,nv.DocNo,NV.trx_date,ISNULL(tr.[#en],pt.payment_type) payment_type,NV.net,NV.payment_type paytype,CR.currency_name,S.suppliername
FROM tbl_inventory NV LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id
LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type 
LEFT JOIN tbl_currencies CR ON CR.ID = NV.currency_id 
WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND #Supplier AND trx_date BETWEEN @FromDate AND @ToDate) T ");
            // Reports 73 and 74 list supplier balance entries whose serial starts with SB. Report
            // 73 takes debt_amount > 0 and 74 takes credit_amount > 0, each with the amount
            // written out in words.
            RepTable.Rows.Add(73, @"SELECT SB.debt_amount amount,SB.serial,SB.DocNo,SB.SB_date date,S.suppliername ReceivedFrom,CR.currency_name,SB.notes
                    ,IIF(#RTL='False',dbo.enNumberToWords(SB.debt_amount,SB.currency_id),dbo.arNumberToWords(SB.debt_amount,SB.currency_id,0)) amountN 
                    FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid
                    LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted=0 AND #SB_Currency AND #SB_User 
                    AND SB.debt_amount>0 AND SUBSTRING(SB.serial,1,2)='SB' AND #Supplier AND SB.SB_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(74, @"SELECT SB.credit_amount amount,SB.serial,SB.DocNo,SB.SB_date date,S.suppliername ReceivedFrom,CR.currency_name,SB.notes
                    ,IIF(#RTL='False',dbo.enNumberToWords(SB.credit_amount,SB.currency_id),dbo.arNumberToWords(SB.credit_amount,SB.currency_id,0)) amountN 
                    FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid
                    LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted=0 AND #SB_Currency AND #SB_User 
                    AND SB.credit_amount>0 AND SUBSTRING(SB.serial,1,2)='SB' AND #Supplier AND SB.SB_date BETWEEN @FromDate AND @ToDate");
            // Reports 75, 77 and 78 share the sb_status column list over positive debt entries.
            // Report 75 narrows by #Supplier, 77 adds no extra filter and 78 narrows by
            // #PaymentType.
            RepTable.Rows.Add(75, @"SELECT SB.debt_amount ,SB.serial,SB.sb_date ,S.suppliername ,CR.currency_name,SB.sb_status
                    FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid
                    LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted=0 AND #SB_Currency AND #SB_User AND SB.debt_amount>0 
                    AND SUBSTRING(SB.serial,1,2)='SB' AND #Supplier AND SB.sb_date BETWEEN @FromDate AND @ToDate");
            // Report 76, net purchases per supplier and product: purchases (2) count as positive
            // and purchase returns (4) as negative. TotalPrice here is quantity × product_price ×
            // exchange_rate, with no tax or discount handling.
            RepTable.Rows.Add(76, @"SELECT S.suppliername,nv.products_id,P.product_name,SUM(IIF(trx_type_id=2,1,-1)*NV.product_quantity) product_quantity
,SUM(IIF(trx_type_id=2,1,-1)*NV.product_quantity*NV.product_price*NV.exchange_rate) TotalPrice
FROM tbl_inventory NV LEFT JOIN tbl_supplier_mst S ON S.supplierid=NV.account_id 
LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id
WHERE trx_type_id IN (2,4) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND #Supplier AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY S.suppliername,nv.products_id,P.product_name");
            RepTable.Rows.Add(77, @"SELECT SB.debt_amount ,SB.serial,SB.sb_date ,S.suppliername ,CR.currency_name,SB.sb_status
                    FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid
                    LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted=0 AND #SB_Currency AND #SB_User AND SB.debt_amount>0 
                    AND SUBSTRING(SB.serial,1,2)='SB' AND SB.sb_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(78, @"SELECT SB.debt_amount ,SB.serial,SB.sb_date ,S.suppliername ,CR.currency_name,SB.sb_status
                    FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid
                    LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id WHERE SB.deleted=0 AND #SB_Currency AND #SB_User AND SB.debt_amount>0 
                    AND SUBSTRING(SB.serial,1,2)='SB' AND #PaymentType AND SB.sb_date BETWEEN @FromDate AND @ToDate");
            // Report 79 is report 2 without the blocked, category and product filters and without
            // sorting. The \r\n pieces only split the text into lines and do not change the SQL.
            RepTable.Rows.Add(79, @"SELECT product_name,BL.Balance Balance,price_cost,W.warehouse_name
,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + " AND NV2.trx_type_id=3 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) sales\r\n,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + " AND NV2.trx_type_id=11 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) returned\r\nFROM (SELECT P.products_id,P.product_name,NV.warehouse_id,p.price_cost\r\nFROM tbl_products_trn P LEFT JOIN tbl_inventory NV ON P.products_id=NV.products_id WHERE " + cond_product + @"  and Package=0 AND #NV_Warehouse
GROUP BY P.products_id,P.product_name,NV.warehouse_id,p.price_cost)T LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=T.products_id AND BL.warehouse_id=T.warehouse_id LEFT JOIN tbl_warehouses W ON W.ID=T.warehouse_id
");
            // Report 80 rolls the report 2 figures up by product group and warehouse. tQty adds
            // back what left through sales and subtracts what came back, so balance 40, sales 15
            // and returns 5 give 40 + 15 - 5 = 50. tCost is the sum of balance × cost. Products
            // without a group fall under a NULL grouping_name.
            RepTable.Rows.Add(80, @"SELECT grouping_name,SUM(Balance) Balance,SUM(sales) sales,SUM(returned) returned,SUM(Balance)+SUM(sales)-SUM(returned) tQty 
,SUM(Balance*price_cost) tCost,warehouse_name FROM (
SELECT grouping_name,BL.Balance Balance,price_cost,W.warehouse_name
,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + " AND NV2.trx_type_id=3 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) sales\r\n,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + " AND NV2.trx_type_id=11 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) returned\r\nFROM (SELECT P.products_id,G.grouping_name,NV.warehouse_id,p.price_cost\r\nFROM tbl_products_trn P LEFT JOIN tbl_grouping_cod G ON G.grouping_id=P.grouping_id LEFT JOIN tbl_inventory NV ON P.products_id=NV.products_id WHERE " + cond_product + @"  and Package=0 AND #NV_Warehouse
GROUP BY P.products_id,G.grouping_name,NV.warehouse_id,p.price_cost)T LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=T.products_id AND BL.warehouse_id=T.warehouse_id LEFT JOIN tbl_warehouses W ON W.ID=T.warehouse_id
) T GROUP BY grouping_name,warehouse_name");
            // Report 81 keeps one row per product and warehouse, as report 2 does, but adds the
            // group name and applies #Category.
            RepTable.Rows.Add(81, @"SELECT product_name,grouping_name,BL.Balance Balance,price_cost,W.warehouse_name
,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + " AND NV2.trx_type_id=3 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) sales\r\n,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + " AND NV2.trx_type_id=11 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) returned\r\nFROM (SELECT P.products_id,P.product_name,G.grouping_name,NV.warehouse_id,p.price_cost\r\nFROM tbl_products_trn P LEFT JOIN tbl_grouping_cod G ON G.grouping_id=P.grouping_id LEFT JOIN tbl_inventory NV ON P.products_id=NV.products_id WHERE " + cond_product + @"  and Package=0 AND #Category AND #NV_Warehouse
GROUP BY P.products_id,P.product_name,G.grouping_name,NV.warehouse_id,p.price_cost)T LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=T.products_id AND BL.warehouse_id=T.warehouse_id LEFT JOIN tbl_warehouses W ON W.ID=T.warehouse_id
");
            // Report 82 applies report 5's batch allocation to all visible products, without
            // category or product filters. It keeps only batches with an expire_date and sorts by
            // that date, so the batches that expire soonest come first.
            RepTable.Rows.Add(82, @"SELECT products_id,product_name,expire_date,IIF(REM>0,product_quantity,product_quantity+REM) Balance FROM (
SELECT products_id,product_name,expire_date,product_quantity,Balance-SUM(product_quantity) OVER(PARTITION BY products_id ORDER BY trx_date DESC ROWS UNBOUNDED PRECEDING) REM FROM (
SELECT NV.trx_date,P.products_id,P.product_name,nv.expire_date,NV.product_quantity,BL.Balance Balance
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=NV.products_id
WHERE " + cond_inventory + @"  AND #NV_Warehouse AND NV.package_id='' AND trx_type_id IN (1,2,8,10,11)
) T ) T2 WHERE expire_date IS NOT NULL AND IIF(REM>0,product_quantity,product_quantity+REM)>0 ORDER BY expire_date
");
            RepTable.Rows.Add(83, "");
            // Report 84 lists trx_type_id 12 movements in the date range, with price_cost
            // multiplied by quantity to give each line's cost. The inner JOIN leaves out a
            // movement whose product row does not exist.
            RepTable.Rows.Add(84, @"SELECT P.products_id,P.product_name,(NV.price_cost*NV.product_quantity) price_cost,NV.product_quantity,NV.note
FROM tbl_inventory NV JOIN tbl_products_trn P ON P.products_id=NV.products_id
WHERE " + cond_inventory + @"  AND #NV_User AND #NV_Warehouse AND NV.trx_type_id=12 AND NV.trx_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(85, "");
            // Report 86, a one-row summary. Each figure is first collected in a variable, and a
            // SUM over no rows assigns NULL despite the = 0 defaults; that is why the final SELECT
            // wraps every variable in ISNULL. Inventory is stock × cost. tbl_safe_mst rows with
            // paidtype 1, 3 and 4 feed the Safe, Card and Cheque columns. Customer and supplier
            // balances are netted per account and currency, and only the side with the matching
            // sign is summed, converted by exchange_rate. Example: a customer with credit 200 and
            // debt 50 adds 150 to ForCustomers and nothing to UponCustomers.
            RepTable.Rows.Add(86, @"
DECLARE @Inventory DECIMAL (18,2)=0;
DECLARE @Safe DECIMAL (18,2)=0;
DECLARE @Card DECIMAL (18,2)=0;
DECLARE @Cheque DECIMAL (18,2)=0;
DECLARE @ForCustomers DECIMAL (18,2)=0;
DECLARE @UponCustomers DECIMAL (18,2)=0;
DECLARE @ForSuppliers DECIMAL (18,2)=0;
DECLARE @UponSuppliers DECIMAL (18,2)=0;
SELECT @Inventory=SUM(BL.Balance*P.price_cost)
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=P.products_id WHERE P.deleted=0 AND Package=0 ;
SELECT @Safe=SUM((SF.debt_amount-SF.credit_amount)*CR.exchange_rate)
FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID=SF.currency_id WHERE SF.deleted = 0 AND SF.paidtype = 1
SELECT @Card=SUM((SF.debt_amount-SF.credit_amount)*CR.exchange_rate)
FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID=SF.currency_id WHERE SF.deleted = 0 AND SF.paidtype = 3
SELECT @Cheque=SUM((SF.debt_amount-SF.credit_amount)*CR.exchange_rate)
FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID=SF.currency_id WHERE SF.deleted = 0 AND SF.paidtype = 4
SELECT @ForCustomers=SUM(Balance*exchange_rate) FROM ( 
SELECT CB.customerid,CR.currency_name,CR.exchange_rate,SUM(CB.credit_amount - CB.debt_amount) Balance
FROM tbl_customers_Balance_mst CB LEFT JOIN  tbl_customers_mst C ON C.customerid = CB.customerid 
LEFT JOIN tbl_currencies CR ON CR.ID=CB.currency_id WHERE C.deleted = 0 AND CB.deleted=0 
GROUP BY CB.customerid,CR.currency_name,CR.exchange_rate HAVING SUM(CB.debt_amount - CB.credit_amount)<0 )T
SELECT @UponCustomers=SUM(Balance*exchange_rate) FROM ( 
SELECT CB.customerid,CR.currency_name,CR.exchange_rate,SUM(CB.debt_amount - CB.credit_amount) Balance
FROM tbl_customers_Balance_mst CB LEFT JOIN  tbl_customers_mst C ON C.customerid = CB.customerid 
LEFT JOIN tbl_currencies CR ON CR.ID=CB.currency_id WHERE C.deleted = 0 AND CB.deleted=0 
GROUP BY CB.customerid,CR.currency_name,CR.exchange_rate HAVING SUM(CB.debt_amount - CB.credit_amount)>0 )T
SELECT @ForSuppliers=SUM(Balance*exchange_rate) FROM ( 
SELECT SB.supplierid,CR.currency_name,CR.exchange_rate,SUM(SB.credit_amount - SB.debt_amount) Balance
FROM tbl_supplier_Balance_mst SB  LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid 
LEFT JOIN tbl_currencies CR ON CR.ID=SB.currency_id WHERE S.deleted = 0 AND SB.deleted=0 
GROUP BY SB.supplierid,CR.currency_name,CR.exchange_rate HAVING SUM(SB.credit_amount - SB.debt_amount)>0 )T
SELECT @UponSuppliers=SUM(Balance*exchange_rate) FROM ( 
SELECT SB.supplierid,CR.currency_name,CR.exchange_rate,SUM(SB.debt_amount - SB.credit_amount) Balance
FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid 
LEFT JOIN tbl_currencies CR ON CR.ID=SB.currency_id WHERE S.deleted = 0 AND SB.deleted=0 
GROUP BY SB.supplierid,CR.currency_name,CR.exchange_rate HAVING SUM(SB.credit_amount - SB.debt_amount)<0 )T
SELECT ISNULL(@Inventory,0) Inventory,ISNULL(@Safe,0) Safe,ISNULL(@Card,0) Card
,ISNULL(@Cheque,0) Cheque,ISNULL(@ForCustomers,0) ForCustomers,ISNULL(@UponCustomers,0) UponCustomers
,ISNULL(@ForSuppliers,0) ForSuppliers,ISNULL(@UponSuppliers,0) UponSuppliers
");
            // Report 87 is report 86 with the Inventory figure valued at product_price instead of
            // price_cost; every other figure is the same.
            RepTable.Rows.Add(87, @"
DECLARE @Inventory DECIMAL (18,2)=0;
DECLARE @Safe DECIMAL (18,2)=0;
DECLARE @Card DECIMAL (18,2)=0;
DECLARE @Cheque DECIMAL (18,2)=0;
DECLARE @ForCustomers DECIMAL (18,2)=0;
DECLARE @UponCustomers DECIMAL (18,2)=0;
DECLARE @ForSuppliers DECIMAL (18,2)=0;
DECLARE @UponSuppliers DECIMAL (18,2)=0;
SELECT @Inventory=SUM(BL.Balance*P.product_price)
FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=P.products_id WHERE P.deleted=0 AND Package=0 ;
SELECT @Safe=SUM((SF.debt_amount-SF.credit_amount)*CR.exchange_rate)
FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID=SF.currency_id WHERE SF.deleted = 0 AND SF.paidtype = 1
SELECT @Card=SUM((SF.debt_amount-SF.credit_amount)*CR.exchange_rate)
FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID=SF.currency_id WHERE SF.deleted = 0 AND SF.paidtype = 3
SELECT @Cheque=SUM((SF.debt_amount-SF.credit_amount)*CR.exchange_rate)
FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID=SF.currency_id WHERE SF.deleted = 0 AND SF.paidtype = 4
SELECT @ForCustomers=SUM(Balance*exchange_rate) FROM ( 
SELECT CB.customerid,CR.currency_name,CR.exchange_rate,SUM(CB.credit_amount - CB.debt_amount) Balance
FROM tbl_customers_Balance_mst CB LEFT JOIN  tbl_customers_mst C ON C.customerid = CB.customerid 
LEFT JOIN tbl_currencies CR ON CR.ID=CB.currency_id WHERE C.deleted = 0 AND CB.deleted=0 
GROUP BY CB.customerid,CR.currency_name,CR.exchange_rate HAVING SUM(CB.debt_amount - CB.credit_amount)<0 )T
SELECT @UponCustomers=SUM(Balance*exchange_rate) FROM ( 
SELECT CB.customerid,CR.currency_name,CR.exchange_rate,SUM(CB.debt_amount - CB.credit_amount) Balance
FROM tbl_customers_Balance_mst CB LEFT JOIN  tbl_customers_mst C ON C.customerid = CB.customerid 
LEFT JOIN tbl_currencies CR ON CR.ID=CB.currency_id WHERE C.deleted = 0 AND CB.deleted=0 
GROUP BY CB.customerid,CR.currency_name,CR.exchange_rate HAVING SUM(CB.debt_amount - CB.credit_amount)>0 )T
SELECT @ForSuppliers=SUM(Balance*exchange_rate) FROM ( 
SELECT SB.supplierid,CR.currency_name,CR.exchange_rate,SUM(SB.credit_amount - SB.debt_amount) Balance
FROM tbl_supplier_Balance_mst SB  LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid 
LEFT JOIN tbl_currencies CR ON CR.ID=SB.currency_id WHERE S.deleted = 0 AND SB.deleted=0 
GROUP BY SB.supplierid,CR.currency_name,CR.exchange_rate HAVING SUM(SB.credit_amount - SB.debt_amount)>0 )T
SELECT @UponSuppliers=SUM(Balance*exchange_rate) FROM ( 
SELECT SB.supplierid,CR.currency_name,CR.exchange_rate,SUM(SB.debt_amount - SB.credit_amount) Balance
FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid 
LEFT JOIN tbl_currencies CR ON CR.ID=SB.currency_id WHERE S.deleted = 0 AND SB.deleted=0 
GROUP BY SB.supplierid,CR.currency_name,CR.exchange_rate HAVING SUM(SB.credit_amount - SB.debt_amount)<0 )T
SELECT ISNULL(@Inventory,0) Inventory,ISNULL(@Safe,0) Safe,ISNULL(@Card,0) Card
,ISNULL(@Cheque,0) Cheque,ISNULL(@ForCustomers,0) ForCustomers,ISNULL(@UponCustomers,0) UponCustomers
,ISNULL(@ForSuppliers,0) ForSuppliers,ISNULL(@UponSuppliers,0) UponSuppliers
");
            // Report 88, period purchase and sales totals in local currency. Each inner query
            // groups by serial, so net is summed per invoice and MAX(discount) takes the invoice
            // discount once, even though every line repeats it. The final SELECT subtracts the
            // summed discounts from the summed nets. Example: sales invoices with nets 300 and 200
            // and discounts 20 and 0 give sales 480. The date test strips the time from trx_date
            // before comparing.
            RepTable.Rows.Add(88, @"DECLARE @purchases DECIMAL (18,2)=0;
DECLARE @purchases_tax DECIMAL (18,2)=0;
DECLARE @discountp DECIMAL (18,2)=0;
DECLARE @sales DECIMAL (18,2)=0;
DECLARE @sales_tax DECIMAL (18,2)=0;
DECLARE @discounts DECIMAL (18,2)=0;
SELECT  @purchases=SUM(net),@purchases_tax=SUM(DBO.TotalInvoiceTaxLocal(serial)),@discountp      = SUM(discountp) FROM (
SELECT NV.serial,MAX(NV.discount) AS discountp,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV WHERE NV.deleted=0 AND package_id = '' AND NV.trx_type_id=2 AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate GROUP BY NV.serial) T
SELECT  @sales=SUM(net),@sales_tax=SUM(DBO.TotalInvoiceTaxLocal(serial)),@discounts = SUM(discounts) FROM (
SELECT NV.serial,MAX(NV.discount) AS discounts,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV WHERE NV.deleted=0 AND package_id = '' AND NV.trx_type_id=3 AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate GROUP BY NV.serial) T
SELECT ISNULL(@purchases-ISNULL(@discountp,0),0) purchases,ISNULL(@purchases_tax,0) purchases_tax,ISNULL(@sales-ISNULL(@discounts,0),0) sales,ISNULL(@sales_tax,0) sales_tax");
            // Report 89 extends report 88 with purchase returns (type 4) and sales returns (type
            // 11). Those two totals are not reduced by invoice discounts, and each return figure
            // gets its own tax total from TotalInvoiceTaxLocal.
            RepTable.Rows.Add(89, @"DECLARE @purchases DECIMAL (18,2)=0;
DECLARE @purchases_tax DECIMAL (18,2)=0;
DECLARE @discountp DECIMAL (18,2)=0;
DECLARE @sales DECIMAL (18,2)=0;
DECLARE @sales_tax DECIMAL (18,2)=0;
DECLARE @discounts DECIMAL (18,2)=0;
DECLARE @purchases_returns DECIMAL (18,2)=0;
DECLARE @purchases_returns_tax DECIMAL (18,2)=0;
DECLARE @sales_returns DECIMAL (18,2)=0;
DECLARE @sales_returns_tax DECIMAL (18,2)=0;
SELECT  @purchases=SUM(net),@purchases_tax=SUM(DBO.TotalInvoiceTaxLocal(serial)),@discountp      = SUM(discountp) FROM (
SELECT NV.serial,MAX(NV.discount) AS discountp,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV WHERE NV.deleted=0 AND package_id = '' AND NV.trx_type_id=2 AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate GROUP BY NV.serial) T
SELECT  @sales=SUM(net),@sales_tax=SUM(DBO.TotalInvoiceTaxLocal(serial)),@discounts = SUM(discounts) FROM (
SELECT NV.serial,MAX(NV.discount) AS discounts,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV WHERE NV.deleted=0 AND package_id = '' AND NV.trx_type_id=3 AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate GROUP BY NV.serial) T
SELECT  @purchases_returns=SUM(net),@purchases_returns_tax=SUM(DBO.TotalInvoiceTaxLocal(serial)) FROM (
SELECT NV.serial,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV WHERE NV.deleted=0 AND package_id = '' AND NV.trx_type_id=4 AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate GROUP BY NV.serial) T
SELECT  @sales_returns=SUM(net),@sales_returns_tax=SUM(DBO.TotalInvoiceTaxLocal(serial)) FROM (
SELECT NV.serial,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV WHERE NV.deleted=0 AND package_id = '' AND NV.trx_type_id=11 AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate GROUP BY NV.serial) T
SELECT ISNULL(@purchases-ISNULL(@discountp,0),0) purchases,ISNULL(@purchases_tax,0) purchases_tax,ISNULL(@sales-ISNULL(@discounts,0),0) sales,ISNULL(@sales_tax,0) sales_tax
,ISNULL(@purchases_returns,0) purchases_returns,ISNULL(@purchases_returns_tax,0) purchases_returns_tax,ISNULL(@sales_returns,0) sales_returns,ISNULL(@sales_returns_tax,0) sales_returns_tax");
            // Reports 90, 91 and 92 read expenses. Report 90 lists each entry, 91 totals
            // paid_amount per expense text and currency, and 92 narrows the list by #Account.
            // Amounts stay in each entry's own currency; these three do not apply exchange_rate.
            RepTable.Rows.Add(90, @"SELECT XP.serial,XP.expenditure_date,XP.paid_amount,XP.expendituretxt,XP.extranote,CR.currency_name
FROM tbl_expenditure_mst XP LEFT JOIN tbl_currencies CR ON CR.ID=XP.currency_id
WHERE XP.deleted=0 AND #XP_Currency AND #XP_User AND CONVERT(DATE,XP.expenditure_date) BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(91, @"SELECT SUM(XP.paid_amount) paid_amount,XP.expendituretxt,CR.currency_name
FROM tbl_expenditure_mst XP LEFT JOIN tbl_currencies CR ON CR.ID=XP.currency_id
WHERE XP.deleted=0 AND #XP_Currency AND #XP_User AND CONVERT(DATE,XP.expenditure_date) BETWEEN @FromDate AND @ToDate
GROUP BY XP.expendituretxt,CR.currency_name");
            RepTable.Rows.Add(92, @"SELECT XP.serial,XP.expenditure_date,XP.paid_amount,XP.expendituretxt,XP.extranote,CR.currency_name
FROM tbl_expenditure_mst XP LEFT JOIN tbl_currencies CR ON CR.ID=XP.currency_id
WHERE XP.deleted=0 AND #XP_Currency AND #XP_User AND #Account AND CONVERT(DATE,XP.expenditure_date) BETWEEN @FromDate AND @ToDate");
            // Report 94, a title and amount summary built from UNION ALL rows. Purchases, sales
            // and both kinds of return each sum the pre-tax line amount in local currency for
            // their trx_type_id. The Safe row has no date range, so it is the running total of
            // paidtype 1 entries. Profits is the signed sales net minus quantity × cost over sales
            // and returns, minus the period's expenses. Titles are joined to LangTranslation to
            // show a translation when there is one. WHERE Amount>0 drops zero, negative and NULL
            // amounts.
            RepTable.Rows.Add(94, @"SELECT ISNULL(#en,Title) Title,Amount FROM (
SELECT 'Purchases' Title,SUM(net) Amount FROM (
SELECT ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV 
WHERE " + cond_inventory + @" AND NV.trx_type_id=2 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate) T
UNION ALL
SELECT 'Sales',SUM(net) FROM (
SELECT ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV 
WHERE " + cond_inventory + @" AND NV.trx_type_id=3 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate) T
UNION ALL
SELECT 'Purchases return',SUM(net) FROM (
SELECT ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV 
WHERE " + cond_inventory + @" AND NV.trx_type_id=4 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate) T
UNION ALL
SELECT 'Sales return',SUM(net) FROM (
SELECT ((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) net
FROM tbl_inventory NV 
WHERE " + cond_inventory + @" AND NV.trx_type_id=11 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate) T
UNION ALL
SELECT 'Safe',SUM((SF.debt_amount-SF.credit_amount)*CR.exchange_rate)
FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID=SF.currency_id
WHERE SF.deleted = 0 AND SF.paidtype=1 AND #SF_Currency AND #SF_User 
UNION ALL
SELECT 'Expenses',SUM(XP.paid_amount*XP.exchange_rate)
FROM tbl_expenditure_mst XP 
WHERE XP.deleted=0 AND #XP_Currency AND #XP_User AND expenditure_date BETWEEN @FromDate AND @ToDate
UNION ALL
SELECT 'Profits',SUM(IIF(trx_type_id=3,1,-1)*((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))
-SUM(product_quantity*price_cost)-ISNULL((SELECT SUM(XP.paid_amount*XP.exchange_rate) 
FROM tbl_expenditure_mst XP 
WHERE XP.deleted=0 AND #XP_Currency AND #XP_User AND XP.expenditure_date BETWEEN @FromDate AND @ToDate),0)
FROM tbl_inventory NV 
WHERE (trx_type_id=3 OR trx_type_id=11) AND " + cond_inventory + @" AND package_id='' 
AND #NV_Currency AND #NV_User AND #NV_Warehouse AND nv.trx_date BETWEEN @FromDate AND @ToDate
) T LEFT JOIN LangTranslation TR ON TR.en=T.Title WHERE Amount>0");
            // Reports 95 to 98 return the same Title and Amount columns. Report 95 gives net units
            // sold per product, with returns subtracted, and keeps only products whose net
            // quantity is positive.
            RepTable.Rows.Add(95, @"SELECT P.product_name Title, SUM(IIF(trx_type_id=3,1,-1)*NV.product_quantity) Amount
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id
WHERE (trx_type_id=3 OR trx_type_id=11) AND " + cond_inventory + @" AND package_id='' 
AND #NV_Currency AND #NV_User AND #NV_Warehouse AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY P.product_name HAVING  SUM(IIF(trx_type_id=3,1,-1)*NV.product_quantity)>0");
            // Report 96 counts sales invoices per payment type. DISTINCT on serial and
            // payment_type reduces each invoice to one row before COUNT, so a five-line invoice
            // counts once.
            RepTable.Rows.Add(96, @"SELECT #en Title,COUNT(T.payment_type) Amount FROM (SELECT DISTINCT serial,NV.payment_type FROM tbl_inventory NV 
WHERE trx_type_id=3 AND " + cond_inventory + @" AND package_id='' AND #NV_Currency AND #NV_User AND #NV_Warehouse
 AND trx_date BETWEEN @FromDate AND @ToDate
) T LEFT JOIN tbl_payment_type PT ON PT.ID=T.payment_type LEFT JOIN LangTranslation TR ON TR.en=PT.payment_type
GROUP BY #en");
            // Report 97, profit per product: the signed pre-tax sales amount minus signed quantity
            // × cost, with returns carrying -1 in both parts. Example: 10 sold at 20 and 2
            // returned, with cost 12, give (200 - 40) - (120 - 24) = 64. HAVING repeats the whole
            // expression to keep only profitable products.
            RepTable.Rows.Add(97, @"SELECT P.product_name Title,(SUM(IIF(NV.trx_type_id=3,1,-1)*((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))
-SUM(IIF(NV.trx_type_id=3,1,-1)*NV.product_quantity*NV.price_cost)) Amount
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id IN (3,11) AND " + cond_inventory + @" AND package_id='' AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY P.product_name HAVING (SUM(IIF(NV.trx_type_id=3,1,-1)*((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))
-SUM(IIF(NV.trx_type_id=3,1,-1)*NV.product_quantity*NV.price_cost))>0");
            // Report 98 totals expenses per expense text in local currency, using each entry's
            // exchange_rate.
            RepTable.Rows.Add(98, @"SELECT XP.expendituretxt Title,SUM(XP.paid_amount*XP.exchange_rate) Amount
FROM tbl_expenditure_mst XP
WHERE XP.deleted=0 AND #XP_Currency AND #XP_User AND CONVERT(DATE,XP.expenditure_date) BETWEEN @FromDate AND @ToDate
GROUP BY XP.expendituretxt");
            // Report 99, daily sales per product and unit price, with figures for the whole period
            // repeated on every row: return value and quantity, total invoice discount and net
            // tax. The discount subquery groups by serial, discount and exchange_rate so each
            // invoice's discount is counted once. @tax is sales-invoice tax minus return-invoice
            // tax, each summed once per distinct serial. Because product_price is in the GROUP BY,
            // the same product sold at two prices on one day gives two rows.
            RepTable.Rows.Add(99, @"DECLARE @return_price DECIMAL(18,2);
DECLARE @return_qty DECIMAL(18,3);
DECLARE @discount DECIMAL(18,2);
DECLARE @tax DECIMAL(18,2);
 
SELECT @return_price=SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))
FROM tbl_inventory NV WHERE trx_type_id=11 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse
 AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
SELECT @return_qty=SUM(product_quantity)
FROM tbl_inventory NV WHERE trx_type_id=11 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate

SELECT @discount=(SELECT SUM(discount) 
FROM (SELECT serial,discount*exchange_rate discount,SUM(produc_disca*exchange_rate) produc_disca
FROM tbl_inventory NV WHERE trx_type_id IN (3,11) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
GROUP BY serial,discount,exchange_rate) T)
	
SELECT @tax=ISNULL((SELECT SUM(dbo.TotalInvoiceTaxLocal(serial))
FROM ( SELECT DISTINCT serial FROM tbl_inventory NV WHERE trx_type_id IN (3) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate) G),0)
-ISNULL((SELECT SUM(dbo.TotalInvoiceTaxLocal(serial))
FROM ( SELECT DISTINCT serial FROM tbl_inventory NV WHERE trx_type_id IN (11) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate) G),0)

SELECT trx_date,product_name,product_price,SUM(product_quantity) product_quantity,SUM(TotalPrice) TotalPrice
,ISNULL(@return_price,0) return_price,ISNULL(@return_qty,0) return_qty,ISNULL(@discount,0) discount,ISNULL(@tax,0) tax FROM(
SELECT CONVERT(DATE,NV.trx_date) trx_date,P.product_name,NV.product_quantity
,IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price)*NV.exchange_rate product_price
,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) TotalPrice
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id=3 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate ) T
GROUP BY trx_date,product_name,product_price ORDER BY trx_date");
            RepTable.Rows.Add(100, "");
            // Report 101 gives the net quantity and signed pre-tax value per product group and
            // keeps groups whose net quantity is positive.
            RepTable.Rows.Add(101, @"SELECT g.grouping_name, SUM(IIF(trx_type_id=3,1,-1)*nv.product_quantity) product_quantity
,SUM(IIF(trx_type_id=3,1,-1)*((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)) product_price
FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
LEFT JOIN tbl_grouping_cod g ON g.grouping_id=p.grouping_id
WHERE (trx_type_id=3 OR trx_type_id=11) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY g.grouping_name HAVING SUM(IIF(trx_type_id=3,1,-1)*nv.product_quantity)>0");
            // Report 102, sales per product with the group name, both parts applying #Category.
            // The return value and quantity are collected first under the same filters and
            // attached to every row, with 0 when there were no returns.
            RepTable.Rows.Add(102, @"DECLARE @return_price DECIMAL(18,2);
DECLARE @return_qty DECIMAL(18,3);
SELECT @return_price=SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate))
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse
 AND package_id='' AND #Category AND trx_date BETWEEN @FromDate AND @ToDate
SELECT @return_qty=SUM(NV.product_quantity)
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND #Category AND trx_date BETWEEN @FromDate AND @ToDate
SELECT NV.products_id,G.grouping_name,P.product_name,SUM(NV.product_quantity) product_quantity
,SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)) TotalPrice,ISNULL(@return_price,0) return_price,ISNULL(@return_qty,0) return_qty
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
LEFT JOIN tbl_grouping_cod G ON G.grouping_id=P.grouping_id
WHERE trx_type_id=3 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND #Category AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY NV.products_id,G.grouping_name,P.product_name");
            // Reports 103 to 106 each list the sales invoices of one payment_type, 1 to 4, with
            // their net in local currency. return_price sums return lines whose invoiceold_no
            // points to a sales invoice of the same payment type. The GROUP BY on serial, net and
            // exchange_rate reduces each invoice to one row.
            RepTable.Rows.Add(103, @"DECLARE @return_price DECIMAL(18,2);
SELECT @return_price=SUM(TotalPrice) FROM (SELECT nv.serial,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory NV WHERE NV.trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.package_id='' 
AND EXISTS (SELECT * FROM tbl_inventory NV2 WHERE NV.invoiceold_no=NV2.serial AND NV2.trx_type_id=3 AND NV2.payment_type=1)
AND trx_date BETWEEN @FromDate AND @ToDate) NV3
SELECT CONVERT(DATE,nv.trx_date) trx_date,nv.serial,C.customername,nv.net*nv.exchange_rate TotalPrice,ISNULL(@return_price,0) return_price
FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=1 AND trx_date BETWEEN @FromDate AND @ToDate 
GROUP BY CONVERT(DATE,nv.trx_date),nv.serial,C.customername,nv.net,nv.exchange_rate");
            // Report 104 adds remaining: the invoice total minus every non-deleted customer credit
            // recorded against it, converted by the entry's exchange_rate. A total of 1,000 with
            // receipts of 300 and 200 leaves 500.
            RepTable.Rows.Add(104, @"
DECLARE @return_price DECIMAL(18,2);
SELECT @return_price=SUM(TotalPrice) FROM (SELECT nv.serial,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory NV WHERE NV.trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.package_id='' 
AND EXISTS (SELECT * FROM tbl_inventory NV2 WHERE NV.invoiceold_no=NV2.serial AND NV2.trx_type_id=3 AND NV2.payment_type=2)
AND trx_date BETWEEN @FromDate AND @ToDate) NV3
SELECT T.*,T.TotalPrice-ISNULL((SELECT SUM(CB.credit_amount*CB.exchange_rate) FROM tbl_customers_Balance_mst CB WHERE CB.deleted=0 AND CB.invoice_no=T.serial),0) remaining FROM (
SELECT CONVERT(DATE,nv.trx_date) trx_date,nv.serial,C.customername,nv.net*nv.exchange_rate TotalPrice,ISNULL(@return_price,0) return_price
FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=2 AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY CONVERT(DATE,nv.trx_date),nv.serial,C.customername,nv.net,nv.exchange_rate) T ");
            RepTable.Rows.Add(105, @"DECLARE @return_price DECIMAL(18,2);
SELECT @return_price=SUM(TotalPrice) FROM (SELECT nv.serial,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory NV WHERE NV.trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.package_id='' 
AND EXISTS (SELECT * FROM tbl_inventory NV2 WHERE NV.invoiceold_no=NV2.serial AND NV2.trx_type_id=3 AND NV2.payment_type=3)
AND trx_date BETWEEN @FromDate AND @ToDate) NV3
SELECT CONVERT(DATE,nv.trx_date) trx_date,nv.serial,C.customername,nv.net*nv.exchange_rate TotalPrice,ISNULL(@return_price,0) return_price
FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=3 AND trx_date BETWEEN @FromDate AND @ToDate 
GROUP BY CONVERT(DATE,nv.trx_date),nv.serial,C.customername,nv.net,nv.exchange_rate");
            RepTable.Rows.Add(106, @"DECLARE @return_price DECIMAL(18,2);
SELECT @return_price=SUM(TotalPrice) FROM (SELECT nv.serial,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory NV WHERE NV.trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND NV.package_id='' 
AND EXISTS (SELECT * FROM tbl_inventory NV2 WHERE NV.invoiceold_no=NV2.serial AND NV2.trx_type_id=3 AND NV2.payment_type=4)
AND trx_date BETWEEN @FromDate AND @ToDate) NV3
SELECT CONVERT(DATE,nv.trx_date) trx_date,nv.serial,C.customername,nv.net*nv.exchange_rate TotalPrice,ISNULL(@return_price,0) return_price
FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id
WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=4 AND trx_date BETWEEN @FromDate AND @ToDate 
GROUP BY CONVERT(DATE,nv.trx_date),nv.serial,C.customername,nv.net,nv.exchange_rate");
            // Report 107 lists sales invoices with payment type, net in local currency and amount
            // paid. For payment_type 2 the amount paid is the sum of customer credits for the
            // serial; otherwise it is the invoice's paid_amount. DISTINCT merges the repeated
            // lines.
            RepTable.Rows.Add(107, @"SELECT DISTINCT CONVERT(DATE,nv.trx_date) trx_date,nv.serial,ISNULL(tr.[#en],pt.payment_type) payment_type,nv.net*nv.exchange_rate net,
IIF(NV.payment_type=2,ISNULL((SELECT SUM(CB.credit_amount) FROM tbl_customers_Balance_mst CB 
WHERE CB.deleted=0 AND CB.invoice_no=NV.serial),0),nv.paid_amount) paid_amount,CR.currency_name
FROM tbl_inventory nv LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type
LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type LEFT JOIN tbl_currencies CR ON CR.ID=NV.currency_id 
WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate");
            // Report 108, sales and returns per customer. Each branch of the UNION ALL gives one
            // row per invoice, through DISTINCT and GROUP BY on serial, and puts the
            // local-currency net in either the sales or the returned column with 0 in the other.
            // The outer SUM then adds both kinds per customer without counting a multi-line
            // invoice more than once.
            RepTable.Rows.Add(108, @"SELECT customermobile,customername,SUM(returned) returned,SUM(sales) sales FROM(
SELECT DISTINCT nv.serial,c.customermobile,c.customername, 0 returned,(NV.net*NV.exchange_rate) sales
FROM tbl_inventory NV LEFT JOIN tbl_customers_mst c ON c.customerid=NV.account_id 
WHERE trx_type_id=3 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY nv.serial,c.customermobile,c.customername,NV.net,NV.exchange_rate
UNION ALL
SELECT DISTINCT nv.serial,c.customermobile,c.customername, (NV.net*NV.exchange_rate) returned, 0 sales
FROM tbl_inventory NV LEFT JOIN tbl_customers_mst c ON c.customerid=NV.account_id 
WHERE trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY nv.serial,c.customermobile,c.customername,NV.net,NV.exchange_rate) T GROUP BY customermobile,customername");
            // Report 109, gross profit inputs per product, with KIND fixed at 1 on every row. Cost
            // is quantity × price_cost, divided by (1+rate/100) when the line's price includes
            // tax, to match the pre-tax sales figure. @discount adds invoice discounts once per
            // invoice, sales as positive and returns as negative, so a sales discount of 30 and a
            // return discount of 10 give 20. Return value, quantity and cost are period totals
            // repeated on each row.
            RepTable.Rows.Add(109, @"DECLARE @return_price DECIMAL(18,2);
                    DECLARE @return_qty DECIMAL(18,3);
                    DECLARE @return_cost DECIMAL(18,2);
                    DECLARE @discount DECIMAL(18,2);
                    SELECT @return_price=SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)),@return_qty=SUM(product_quantity),@return_cost=SUM(product_quantity*price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1))
                    FROM tbl_inventory NV WHERE trx_type_id=11 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                    SELECT @discount=(SELECT SUM(ret*discount) 
                    FROM (SELECT serial,IIF(trx_type_id=3,1,-1) ret,discount*exchange_rate discount,SUM(product_quantity*produc_disca*exchange_rate) produc_disca
                    FROM tbl_inventory NV WHERE trx_type_id IN (3,11) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                    GROUP BY serial,trx_type_id,discount,exchange_rate) T)
                    SELECT 1 KIND,P.product_name,SUM(NV.product_quantity*NV.price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1)) price_cost,SUM(NV.product_quantity) product_quantity
                    ,SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)) sales,ISNULL(@discount,0) discount,ISNULL(@return_price,0) return_price,ISNULL(@return_qty,0) return_qty,ISNULL(@return_cost,0) return_cost
                    FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
                    WHERE trx_type_id=3 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY P.product_name");
            // Report 110 returns one summary row with the same sales, return and discount totals
            // as report 109, not split by product, plus the period's expenses converted by
            // exchange_rate.
            RepTable.Rows.Add(110, @"DECLARE @sales_price DECIMAL(18,2);
                    DECLARE @sales_qty DECIMAL(18,3);
                    DECLARE @sales_cost DECIMAL(18,2);
                    DECLARE @return_price DECIMAL(18,2);
                    DECLARE @return_qty DECIMAL(18,3);
                    DECLARE @return_cost DECIMAL(18,2);
                    DECLARE @discount DECIMAL(18,2);
                    DECLARE @expenses DECIMAL(18,2);
                    SELECT @sales_price=SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)),@sales_qty=SUM(product_quantity),@sales_cost=SUM(product_quantity*price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1))
                    FROM tbl_inventory NV WHERE trx_type_id=3 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                    SELECT @return_price=SUM(((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)),@return_qty=SUM(product_quantity),@return_cost=SUM(product_quantity*price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1))
                    FROM tbl_inventory NV WHERE trx_type_id=11 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                    SELECT @discount=(SELECT SUM(ret*discount) 
                    FROM (SELECT serial,IIF(trx_type_id=3,1,-1) ret,discount*exchange_rate discount,SUM(product_quantity*produc_disca*exchange_rate) produc_disca
                    FROM tbl_inventory NV WHERE trx_type_id IN (3,11) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                    GROUP BY serial,trx_type_id,discount,exchange_rate) T)
                    SELECT @expenses=SUM(paid_amount*exchange_rate)
                    FROM tbl_expenditure_mst XP WHERE deleted=0 AND #XP_Currency AND #XP_User AND expenditure_date BETWEEN @FromDate AND @ToDate
                    SELECT ISNULL(@sales_price,0) sales_price,ISNULL(@sales_qty,0) sales_qty,ISNULL(@sales_cost,0) sales_cost
                    ,ISNULL(@return_price,0) return_price,ISNULL(@return_qty,0) return_qty,ISNULL(@return_cost,0) return_cost
                    ,ISNULL(@discount,0) discount,ISNULL(@expenses,0) expenses");
            // Report 111, profit per sales invoice: pre-tax sales minus adjusted cost over its
            // lines, then minus the invoice discount once. That is why NV.discount and
            // exchange_rate are in the GROUP BY with serial. returned runs a similar calculation
            // over return invoices whose invoiceold_no is this serial, one figure per return
            // invoice, and adds them up; it is 0 when the sale has no returns.
            RepTable.Rows.Add(111, @"SELECT NV.serial,nv.DocNo,C.customername
                    ,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate-product_quantity*price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1))-NV.discount*NV.exchange_rate profit
                    ,ISNULL((SELECT SUM(ret) FROM (SELECT SUM((IIF(NV2.product_price_includes_tax=1,(nv2.product_price*(1-IIF(NV2.total=0,0,NV2.discount/NV2.total))-nv2.produc_disca)/(1+nv2.tax_rate/100) + nv2.produc_disca + nv2.product_price*IIF(NV2.total=0,0,nv2.discount/nv2.total),nv2.product_price) - nv2.produc_disca) * nv2.product_quantity*nv2.exchange_rate-nv2.product_quantity*nv2.price_cost/IIF(nv2.product_price_includes_tax=1,(1+nv2.tax_rate/100),1))-NV2.discount*NV2.exchange_rate ret 
                    FROM tbl_inventory NV2 WHERE NV2.trx_type_id=11 AND " + cond_inventory2 + @" AND NV2.package_id='' AND NV2.invoiceold_no=NV.serial GROUP BY NV2.serial,NV2.discount,NV2.exchange_rate) R),0) returned
                    FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id 
                    WHERE trx_type_id=3 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY NV.serial,nv.DocNo,C.customername,NV.discount,NV.exchange_rate");
            // Report 112 works out profit and returned figures per invoice, as report 111 does,
            // then adds them up per customer.
            RepTable.Rows.Add(112, @"SELECT customermobile,customername,SUM(profit) profit, SUM(returned) returned FROM(
                    SELECT C.customermobile,C.customername,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate-product_quantity*price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1)) profit
                    ,ISNULL((SELECT SUM((IIF(NV2.product_price_includes_tax=1,(nv2.product_price*(1-IIF(NV2.total=0,0,NV2.discount/NV2.total))-nv2.produc_disca)/(1+nv2.tax_rate/100) + nv2.produc_disca + nv2.product_price*IIF(NV2.total=0,0,nv2.discount/nv2.total),nv2.product_price) - nv2.produc_disca) * nv2.product_quantity*nv2.exchange_rate-nv2.product_quantity*nv2.price_cost/IIF(nv2.product_price_includes_tax=1,(1+nv2.tax_rate/100),1)) 
                    FROM tbl_inventory NV2 WHERE NV2.trx_type_id=11 AND " + cond_inventory2 + @" AND NV2.package_id='' AND NV2.invoiceold_no=NV.serial),0) returned
                    FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id 
                    WHERE trx_type_id=3 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY C.customermobile,C.customername,NV.serial,NV.discount,NV.exchange_rate) T
                    GROUP BY customermobile,customername");
            // Report 113 is report 109 with #Category applied to every part and the product group
            // name added to each row.
            RepTable.Rows.Add(113, @"DECLARE @return_price DECIMAL(18,2);
                    DECLARE @return_qty DECIMAL(18,3);
                    DECLARE @return_cost DECIMAL(18,2);
                    DECLARE @discount DECIMAL(18,2);
                    SELECT @return_price=SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate),@return_qty=SUM(NV.product_quantity),@return_cost=SUM(NV.product_quantity*NV.price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1))
                    FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id
                    WHERE trx_type_id=11 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND NV.package_id='' AND #Category AND NV.trx_date BETWEEN @FromDate AND @ToDate
                    SELECT @discount=(SELECT SUM(ret*discount) 
                    FROM (SELECT NV.serial,IIF(trx_type_id=3,1,-1) ret,NV.discount*NV.exchange_rate discount,SUM(NV.product_quantity*NV.produc_disca*NV.exchange_rate) produc_disca
                    FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id
                    WHERE trx_type_id IN (3,11) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND NV.package_id='' AND #Category AND NV.trx_date BETWEEN @FromDate AND @ToDate 
                    GROUP BY NV.serial,trx_type_id,NV.discount,NV.exchange_rate) T)
                    SELECT 1 KIND,P.product_name,G.grouping_name,SUM(NV.product_quantity*NV.price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1)) price_cost,SUM(NV.product_quantity) product_quantity
                    ,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) sales,ISNULL(@discount,0) discount,ISNULL(@return_price,0) return_price,ISNULL(@return_qty,0) return_qty,ISNULL(@return_cost,0) return_cost
                    FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id LEFT JOIN tbl_grouping_cod G ON G.grouping_id=P.grouping_id
                    WHERE trx_type_id=3 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND #Category AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY P.product_name,G.grouping_name");
            // Report 114, line discounts by product. It takes only lines with produc_disca > 0 and
            // counts sales as positive and returns as negative, in local currency.
            RepTable.Rows.Add(114, @"SELECT nv.products_id,p.product_name,SUM(IIF(trx_type_id=3,1,-1)*NV.product_quantity) product_quantity,SUM(IIF(trx_type_id=3,1,-1)*NV.produc_disca*NV.exchange_rate) produc_disca
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id IN (3,11) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND NV.produc_disca>0 AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY  nv.products_id,p.product_name");
            // Report 115 groups the same signed line discounts by product group.
            RepTable.Rows.Add(115, @"SELECT G.grouping_name,SUM(IIF(trx_type_id=3,1,-1)*NV.product_quantity) product_quantity,SUM(IIF(trx_type_id=3,1,-1)*NV.produc_disca*NV.exchange_rate) produc_disca
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
LEFT JOIN tbl_grouping_cod G ON G.grouping_id=P.grouping_id
WHERE trx_type_id IN (3,11) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND NV.produc_disca>0 AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY G.grouping_name");
            // Report 116, invoice discounts per customer. The inner GROUP BY on serial and
            // discount makes each invoice appear once, so a discount repeated on five lines counts
            // once; returns count as negative.
            RepTable.Rows.Add(116, @"SELECT customermobile,customername,SUM(discount) discount FROM(
SELECT C.customermobile,C.customername,IIF(trx_type_id=3,1,-1)*NV.discount*NV.exchange_rate discount
FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id 
WHERE trx_type_id IN (3,11) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND NV.discount>0 AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY NV.serial,NV.trx_type_id,C.customermobile,C.customername,NV.discount,NV.exchange_rate) T GROUP BY customermobile,customername");
            // Report 117 totals customer credits with paidtype 7 per customer; report 149 is the
            // supplier counterpart over debt_amount.
            RepTable.Rows.Add(117, @"SELECT C.customermobile,C.customername,SUM(CB.credit_amount) discount
FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid=CB.customerid 
WHERE CB.paidtype=7 AND CB.deleted=0 AND #CB_Currency AND #CB_User 
AND CB.cb_date BETWEEN @FromDate AND @ToDate
GROUP BY C.customermobile,C.customername");
            // Report 118 lists the same signed invoice discounts one row per invoice, with date
            // and customer.
            RepTable.Rows.Add(118, @"SELECT NV.serial,nv.DocNo,NV.trx_date,C.customername,IIF(trx_type_id=3,1,-1)*NV.discount*NV.exchange_rate discount
FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id 
WHERE trx_type_id IN (3,11) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND NV.discount>0 AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY NV.serial,NV.trx_type_id,nv.DocNo,NV.trx_date,C.customername,NV.discount,NV.exchange_rate");
            // Report 119 is the purchase counterpart of report 99: daily purchases (type 2) per
            // product and price, with purchase-return (type 4) totals and net tax repeated on each
            // row. Its discount adds each invoice's discount to the sum of its line discounts,
            // whereas report 99 takes the invoice discount alone.
            RepTable.Rows.Add(119, @"DECLARE @return_price DECIMAL(18,2);
DECLARE @return_qty DECIMAL(18,3);
DECLARE @discount DECIMAL(18,2);
DECLARE @tax DECIMAL(18,2);
SELECT @return_price=SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)
FROM tbl_inventory NV WHERE trx_type_id=4 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
SELECT @return_qty=SUM(product_quantity)
FROM tbl_inventory NV WHERE trx_type_id=4 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
SELECT @discount=(SELECT SUM(discount+produc_disca) 
FROM (SELECT serial,discount*exchange_rate discount,SUM(produc_disca*exchange_rate) produc_disca
FROM tbl_inventory NV WHERE trx_type_id IN (2,4) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
GROUP BY serial,discount,exchange_rate) T)
	
SELECT @tax=ISNULL((SELECT SUM(dbo.TotalInvoiceTaxLocal(serial))
FROM ( SELECT DISTINCT serial FROM tbl_inventory NV WHERE trx_type_id IN (2) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate) G),0)
-ISNULL((SELECT SUM(dbo.TotalInvoiceTaxLocal(serial))
FROM ( SELECT DISTINCT serial FROM tbl_inventory NV WHERE trx_type_id IN (4) AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate) G),0)

SELECT trx_date,product_name,product_price,SUM(product_quantity) product_quantity,SUM(TotalPrice) TotalPrice
,ISNULL(@return_price,0) return_price,ISNULL(@return_qty,0) return_qty,ISNULL(@discount,0) discount,ISNULL(@tax,0) tax FROM(
SELECT CONVERT(DATE,NV.trx_date) trx_date,P.product_name,NV.product_quantity
,IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price)*NV.exchange_rate product_price
,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) TotalPrice
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id=2 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate ) T
GROUP BY trx_date,product_name,product_price ORDER BY trx_date");
            // Report 120, purchases per product with return totals. Unlike report 102, it returns
            // @return_price and @return_qty without ISNULL, so they come out NULL when there were
            // no purchase returns.
            RepTable.Rows.Add(120, @"DECLARE @return_price DECIMAL(18,2);
DECLARE @return_qty DECIMAL(18,3);
SELECT @return_price=SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)
FROM tbl_inventory NV WHERE trx_type_id=4 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
SELECT @return_qty=SUM(product_quantity)
FROM tbl_inventory NV WHERE trx_type_id=4 AND deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
SELECT NV.products_id,P.product_name,SUM(NV.product_quantity) product_quantity
,SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate) TotalPrice,@return_price return_price,@return_qty return_qty
FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
WHERE trx_type_id=2 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY NV.products_id,P.product_name");
            // Report 121 nets purchases against purchase returns per product group and keeps
            // groups whose net quantity is positive.
            RepTable.Rows.Add(121, @"SELECT g.grouping_name, SUM(IIF(trx_type_id=2,1,-1)*nv.product_quantity) product_quantity
,SUM(IIF(trx_type_id=2,1,-1)*((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate)) product_price
FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
LEFT JOIN tbl_grouping_cod g ON g.grouping_id=p.grouping_id
WHERE (trx_type_id=2 OR trx_type_id=4) AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY g.grouping_name HAVING SUM(IIF(trx_type_id=2,1,-1)*nv.product_quantity)>0");
            // Reports 122 to 125 list purchase invoices of payment_type 1 to 4. DISTINCT merges
            // lines that repeat the same date, serial, supplier and net.
            RepTable.Rows.Add(122, @"SELECT DISTINCT nv.trx_date,nv.serial,S.suppliername,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id
WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=1 AND trx_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(123, @"SELECT DISTINCT nv.trx_date,nv.serial,S.suppliername,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id
WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=2 AND trx_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(124, @"SELECT DISTINCT nv.trx_date,nv.serial,S.suppliername,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id
WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=3 AND trx_date BETWEEN @FromDate AND @ToDate");
            RepTable.Rows.Add(125, @"SELECT DISTINCT nv.trx_date,nv.serial,S.suppliername,nv.net*nv.exchange_rate TotalPrice
FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id
WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND payment_type=4 AND trx_date BETWEEN @FromDate AND @ToDate");
            // Report 126 is report 107 for purchases; for payment_type 2 it takes the amount paid
            // from supplier debt entries.
            RepTable.Rows.Add(126, @"SELECT DISTINCT nv.trx_date,nv.serial,ISNULL(tr.[#en],pt.payment_type) payment_type,nv.net*nv.exchange_rate net,
IIF(NV.payment_type=2,ISNULL((SELECT SUM(SB.debt_amount) FROM tbl_supplier_Balance_mst SB 
WHERE SB.deleted=0 AND SB.invoice_no=NV.serial),0),nv.paid_amount) paid_amount,CR.currency_name
FROM tbl_inventory nv LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type
LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  
LEFT JOIN tbl_currencies CR ON CR.ID=NV.currency_id
WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate");
            // Report 127 is report 108 for suppliers: purchase and return nets per invoice, added
            // up per supplier.
            RepTable.Rows.Add(127, @"SELECT suppliermobile,suppliername,SUM(returned) returned,SUM(purchases) purchases FROM(
SELECT DISTINCT nv.serial,S.suppliermobile,S.suppliername, 0 returned,(NV.net*NV.exchange_rate) purchases
FROM tbl_inventory NV LEFT JOIN tbl_supplier_mst S ON S.supplierid=NV.account_id 
WHERE trx_type_id=2 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY nv.serial,S.suppliermobile,S.suppliername,NV.net,NV.exchange_rate
UNION ALL
SELECT DISTINCT nv.serial,S.suppliermobile,S.suppliername, (NV.net*NV.exchange_rate) returned, 0 purchases
FROM tbl_inventory NV LEFT JOIN tbl_supplier_mst S ON S.supplierid=NV.account_id 
WHERE trx_type_id=4 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
GROUP BY nv.serial,S.suppliermobile,S.suppliername,NV.net,NV.exchange_rate) T GROUP BY suppliermobile,suppliername");
            // Report 128 is report 79 with WHERE BL.Balance>0, which also drops product and
            // warehouse pairs that have no balance row.
            RepTable.Rows.Add(128, @"SELECT product_name,BL.Balance Balance,price_cost,W.warehouse_name
            ,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + @" AND NV2.trx_type_id=3 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) sales
            ,ISNULL((SELECT SUM(NV2.product_quantity) FROM tbl_inventory NV2 WHERE " + cond_inventory2 + @" AND NV2.trx_type_id=11 AND NV2.products_id=T.products_id AND NV2.warehouse_id=T.warehouse_id),0) returned
            FROM (SELECT P.products_id,P.product_name,NV.warehouse_id,p.price_cost
            FROM tbl_products_trn P LEFT JOIN tbl_inventory NV ON P.products_id=NV.products_id WHERE " + cond_product + @"  and Package=0 AND #NV_Warehouse
            GROUP BY P.products_id,P.product_name,NV.warehouse_id,p.price_cost)T LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=T.products_id AND BL.warehouse_id=T.warehouse_id LEFT JOIN tbl_warehouses W ON W.ID=T.warehouse_id
            WHERE BL.Balance>0");
            // Report 129 gives one row per extra barcode. The inner JOIN to tbl_multi_barcode
            // leaves out products with no entry there, and a product with three barcodes gives
            // three rows that repeat its stock figures.
            RepTable.Rows.Add(129, @"SELECT P.products_id,P.product_name,P.product_price,BL.Balance product_quantity
            ,(P.product_price*BL.Balance) total,MB.barcode,MB.notes
            FROM tbl_products_trn P JOIN tbl_multi_barcode MB ON MB.products_id=P.products_id
            LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id
            WHERE " + cond_product + " AND P.Package=0 AND #Category  AND #Products ORDER BY product_name");
            RepTable.Rows.Add(130, "");
            // Report 131, the system log for the period, excluding rows whose systemlogno is
            // Activation. The log type shows its translation when LangTranslation has one,
            // otherwise the stored text. Date is formatted as 12-hour text with AM/PM, and
            // DISTINCT applies to the formatted values, so entries with the same user, minute,
            // type and number merge into one row.
            RepTable.Rows.Add(131, @"SELECT DISTINCT L.systemloguser,FORMAT(L.log_date,'yyyy-MM-dd hh:mm tt') Date
            ,ISNULL((SELECT TOP 1 #en FROM LangTranslation WHERE en=L.systemlogtype),L.systemlogtype) systemlogtype,L.systemlogno
            FROM tbl_systemlog_trn L WHERE systemlogno!='Activation' AND #User AND CONVERT(DATE,L.log_date) BETWEEN @FromDate AND @ToDate ORDER BY  Date DESC");
            // Reports 132 to 139 are tax listings with display-ready column names in brackets. The
            // even IDs give one row per line; the odd IDs wrap the same query, sum amount and tax
            // per invoice, and drop product and quantity. 132/133 cover sales, 134/135 sales
            // returns, 136/137 purchases and 138/139 purchase returns, matching the trx_type_id
            // labels used in reports 156 and 157.
            RepTable.Rows.Add(132, @"SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Sales amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,c.customername Customer,c.customertaxno [Customer's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate ORDER BY nv.serial");
            // The inner query is report 132 without its ORDER BY. Grouping by invoice, date,
            // customer, tax number and payment type merges the lines, so two lines with amounts
            // 100 and 50 and tax 15 and 7.5 become one row of 150 and 22.5.
            RepTable.Rows.Add(133, @"SELECT [Invoice No.],Date,SUM([Sales amount]) [Sales amount],SUM(tax) tax,Customer,[Customer's tax number],[Payment type] FROM(
            SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Sales amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,c.customername Customer,c.customertaxno [Customer's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 3 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate 
            ) T GROUP BY [Invoice No.],Date,Customer,[Customer's tax number],[Payment type] ORDER BY [Invoice No.]");
            RepTable.Rows.Add(134, @"SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Sales amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,c.customername Customer,c.customertaxno [Customer's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 11 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate ORDER BY nv.serial");
            RepTable.Rows.Add(135, @"SELECT [Invoice No.],Date,SUM([Sales amount]) [Sales amount],SUM(tax) tax,Customer,[Customer's tax number],[Payment type] FROM(
            SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Sales amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,c.customername Customer,c.customertaxno [Customer's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 11 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate 
            ) T GROUP BY [Invoice No.],Date,Customer,[Customer's tax number],[Payment type] ORDER BY [Invoice No.]");
            RepTable.Rows.Add(136, @"SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Purchases amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,S.suppliername Supplier,S.suppliertaxno [Supplier's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate ORDER BY nv.serial");
            RepTable.Rows.Add(137, @"SELECT [Invoice No.],Date,SUM([Purchases amount]) [Purchases amount],SUM(tax) tax,Supplier,[Supplier's tax number],[Payment type] FROM(
            SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Purchases amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,S.suppliername Supplier,S.suppliertaxno [Supplier's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 2 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate  
            ) T GROUP BY [Invoice No.],Date,Supplier,[Supplier's tax number],[Payment type] ORDER BY [Invoice No.]");
            RepTable.Rows.Add(138, @"SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Purchases amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,S.suppliername Supplier,S.suppliertaxno [Supplier's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 4 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate ORDER BY nv.serial");
            RepTable.Rows.Add(139, @"SELECT [Invoice No.],Date,SUM([Purchases amount]) [Purchases amount],SUM(tax) tax,Supplier,[Supplier's tax number],[Payment type] FROM(
            SELECT nv.serial [Invoice No.],CONVERT(DATE,nv.trx_date) Date
            ,((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity * nv.exchange_rate) [Purchases amount]
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) tax
            ,S.suppliername Supplier,S.suppliertaxno [Supplier's tax number],p.product_name [Product name],ISNULL(tr.[#en],pt.payment_type) [Payment type],NV.product_quantity Quantity
            FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id = 4 AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate  
            ) T GROUP BY [Invoice No.],Date,Supplier,[Supplier's tax number],[Payment type] ORDER BY [Invoice No.]");
            // Reports 141 to 144 cover sales lines flagged gift=1, totalled by product, group,
            // customer and invoice, with price_cost summed as stored on each line.
            RepTable.Rows.Add(141, @"SELECT nv.products_id,p.product_name,SUM(NV.product_quantity) product_quantity,SUM(NV.price_cost) price_cost
                    FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
                    WHERE trx_type_id=3 AND NV.deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND NV.gift=1 AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY  nv.products_id,p.product_name");
            RepTable.Rows.Add(142, @"SELECT G.grouping_name,SUM(NV.product_quantity) product_quantity,SUM(NV.price_cost) price_cost
                    FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id 
                    LEFT JOIN tbl_grouping_cod G ON G.grouping_id=P.grouping_id
                    WHERE trx_type_id=3 AND NV.deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND NV.gift=1 AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY G.grouping_name");
            // Report 143 groups by serial as well as customer, so a customer gets one row per
            // invoice that has gifts, not one row in total.
            RepTable.Rows.Add(143, @"SELECT C.customermobile,C.customername,SUM(NV.product_quantity) product_quantity,SUM(NV.price_cost) price_cost
                    FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id 
                    WHERE trx_type_id=3 AND NV.deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND NV.gift=1 AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY NV.serial,C.customermobile,C.customername");
            RepTable.Rows.Add(144, @"SELECT NV.serial,nv.DocNo,NV.trx_date,C.customername,SUM(NV.product_quantity) product_quantity,SUM(NV.price_cost) price_cost
                    FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id 
                    WHERE trx_type_id=3 AND NV.deleted=0 AND #NV_Currency AND #NV_User AND #NV_Warehouse 
                    AND package_id='' AND NV.gift=1 AND trx_date BETWEEN @FromDate AND @ToDate
                    GROUP BY NV.serial,nv.DocNo,NV.trx_date,C.customername");
            // Report 145 values stock at selling price for products with P.tax=0 only. It has no
            // P.blocked=0 test, so blocked products are included.
            RepTable.Rows.Add(145, @"SELECT P.products_id,P.product_name,P.product_price,BL.Balance product_quantity
                    ,(P.product_price*BL.Balance) total
                    FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE " + cond_product + " AND P.tax=0 AND P.Package=0 AND #Category AND #Products\r\n                     ORDER BY product_name");
            // Report 146, a balance statement line per customer and currency. Balance is debt
            // minus credit: zero or positive gets the Upon you label and negative gets For you,
            // each translated when possible and otherwise shown in English. The amount is
            // formatted with two decimals and the currency name, while the words use the absolute
            // value. Example: debt 1,000 and credit 1,250 give -250, the text (For you) -250.00
            // plus the currency name, and words for 250.
            RepTable.Rows.Add(146, @"SELECT customername,'('+IIF(Balance>=0,ISNULL((SELECT TOP 1 #en FROM LangTranslation WHERE en='Upon you'),'Upon you'),ISNULL((SELECT TOP 1 #en FROM LangTranslation WHERE en='For you'),'For you'))+') '+ FORMAT(Balance,'N2') +' '+ currency_name Balance
                    ,currency_name ,IIF(#RTL='False',dbo.enNumberToWords(IIF(Balance>=0,Balance,-1*Balance),currency_id),dbo.arNumberToWords(IIF(Balance>=0,Balance,-1*Balance),currency_id,0)) amountN FROM (
                    SELECT C.customername,ISNULL(SUM(CB.debt_amount - CB.credit_amount),0) Balance,CR.currency_name,CB.currency_id
                    FROM tbl_customers_mst C LEFT JOIN tbl_customers_Balance_mst CB ON C.customerid = CB.customerid LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id
                    WHERE #Customer AND C.deleted = 0 AND CB.deleted=0 GROUP BY C.customername,CR.currency_name,CB.currency_id) G");
            // Report 148 sums purchase invoice discounts per supplier. The inner GROUP BY on
            // serial counts each invoice once, and amounts stay in the invoice currency, with no
            // exchange_rate.
            RepTable.Rows.Add(148, @"SELECT suppliermobile,suppliername,SUM(discount) discount FROM(
            SELECT S.suppliermobile,S.suppliername,NV.discount
            FROM tbl_inventory NV LEFT JOIN tbl_supplier_mst S ON S.supplierid=NV.account_id 
            WHERE trx_type_id=2 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id='' AND NV.discount>0 AND trx_date BETWEEN @FromDate AND @ToDate
            GROUP BY NV.serial,S.suppliermobile,S.suppliername,NV.discount) T GROUP BY suppliermobile,suppliername");
            RepTable.Rows.Add(149, @"SELECT S.suppliermobile,S.suppliername,SUM(SB.debt_amount) discount
            FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid=SB.supplierid 
            WHERE SB.paidtype=7 AND SB.deleted=0 AND #SB_Currency AND #SB_User 
            AND SB.sb_date BETWEEN @FromDate AND @ToDate
            GROUP BY S.suppliermobile,S.suppliername");
            // Report 150 lists each purchase invoice that has a discount, one row per invoice with
            // date and supplier.
            RepTable.Rows.Add(150, @"SELECT NV.serial,nv.DocNo,NV.trx_date,S.suppliername,NV.discount
            FROM tbl_inventory NV LEFT JOIN tbl_supplier_mst S ON S.supplierid=NV.account_id 
            WHERE trx_type_id=2 AND " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND package_id='' AND NV.discount>0 AND trx_date BETWEEN @FromDate AND @ToDate
            GROUP BY NV.serial,nv.DocNo,NV.trx_date,S.suppliername,NV.discount");
            // Reports 151 and 152 repeat reports 46 and 47 with the tax name added, so totals
            // split by tax type. In 152 the returned subquery also matches return lines on the
            // same tax id as the sale line.
            RepTable.Rows.Add(151, @"SELECT products_id,product_name,SUM(product_quantity) product_quantity,SUM(total_tax) total_tax,TXname FROM(
            SELECT NV.products_id,P.product_name,NV.product_quantity,TX.Name TXname
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax
            FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id LEFT JOIN tbl_tax TX ON TX.ID=NV.tax
            WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND NV.trx_type_id = 3 AND nv.package_id=''AND NV.tax > 0 AND NV.trx_date BETWEEN @FromDate AND @ToDate) T GROUP BY products_id,product_name,TXname");
            RepTable.Rows.Add(152, @"SELECT customermobile,customername,SUM(total_tax) total_tax,SUM(returned) returned,TXname FROM(
            SELECT C.customermobile,C.customername,TX.Name TXname
            ,(NV.tax_rate/ 100 * (((1-IIF(total=0,0,discount/total)) * (nv.product_price*exchange_rate - NV.produc_disca*exchange_rate)) / IIF(nv.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax
            ,ISNULL((SELECT SUM(NV2.tax_rate/ 100 * (((1 - IIF(NV2.total=0,0,nv2.discount/nv2.total)) * (nv2.product_price*nv2.exchange_rate - NV2.produc_disca*nv2.exchange_rate)) / IIF(nv2.product_price_includes_tax=1,(1+nv2.tax_rate/100),1) * NV2.product_quantity)) total_tax
            FROM tbl_inventory NV2 WHERE " + cond_inventory2 + @" AND NV2.trx_type_id = 11 AND NV2.account_id=NV.account_id AND NV2.tax=NV.tax AND NV2.package_id='' AND NV2.tax > 0 AND NV2.trx_date BETWEEN @FromDate AND @ToDate),0) returned
            FROM tbl_inventory NV LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id  LEFT JOIN tbl_tax TX ON TX.ID=NV.tax
            WHERE " + cond_inventory + @" AND #NV_Currency AND #NV_User AND #NV_Warehouse 
            AND NV.trx_type_id = 3  AND nv.package_id='' AND NV.tax > 0 AND NV.trx_date BETWEEN @FromDate AND @ToDate) T GROUP BY customermobile,customername,TXname");

            // Start of cross-branch report 153: the local branch's row, labelled with
            // DB.Branch_Name passed through SqlText. Sales and returns are taken as invoice nets
            // in local currency and summed into one row. The loop below appends one UNION ALL
            // block per other branch, so the finished query returns one row per branch.
            string query_balsheet = @"SELECT '" + SqlText(DB.Branch_Name) + @"' branch
                ,SUM(returned) returned,SUM(sales) sales FROM(
                SELECT nv.serial,0 returned,(NV.net*NV.exchange_rate) sales
                FROM tbl_inventory NV 
                WHERE NV.deleted=0 AND trx_type_id=3 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                UNION ALL
                SELECT nv.serial,(NV.net*NV.exchange_rate) returned, 0 sales
                FROM tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=11 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                ) T ";
            // Cross-branch report 154 starts with the local branch's profit. The inner query gives
            // one row per sales invoice, holding adjusted pre-tax sales minus cost and the profit
            // of returns that point back to it through invoiceold_no. The outer SELECT adds those
            // rows into one.
            string query_profitsheet = @"SELECT '" + SqlText(DB.Branch_Name) + @"' branch
                ,SUM(profit) profit, SUM(returned) returned FROM(
                SELECT SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate-product_quantity*price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1)) profit
                ,ISNULL((SELECT SUM((IIF(NV2.product_price_includes_tax=1,((1-IIF(NV2.total=0,0,NV2.discount/NV2.total))*(nv2.product_price-nv2.produc_disca))/(1+nv2.tax_rate/100) + nv2.produc_disca + (IIF(nv2.total=0,0,nv2.discount/nv2.total)*(nv2.product_price-nv2.produc_disca)),nv2.product_price) - nv2.produc_disca) * nv2.product_quantity*nv2.exchange_rate-nv2.product_quantity*nv2.price_cost/IIF(nv2.product_price_includes_tax=1,(1+nv2.tax_rate/100),1)) 
                FROM tbl_inventory NV2 WHERE NV2.deleted=0 AND  NV2.trx_type_id=11 AND NV2.package_id='' AND NV2.invoiceold_no=NV.serial),0) returned
                FROM tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=3 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                GROUP BY NV.serial,NV.discount,NV.exchange_rate) T";
            // Cross-branch report 155 follows the pattern of 153 for purchases (type 2) and
            // purchase returns (type 4).
            string query_invoicepurchases_profitbalsheet = @"SELECT '" + SqlText(DB.Branch_Name) + @"' branch
                ,SUM(returned) returned,SUM(purchases) purchases FROM(
                SELECT nv.serial,0 returned,(NV.net*NV.exchange_rate) purchases
                FROM tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=2 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                UNION ALL
                SELECT nv.serial,(NV.net*NV.exchange_rate) returned, 0 purchases
                FROM tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=4 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                ) T ";
            // Branch list read from the central database named in the query. FillDT runs it at
            // once, so the reports include the branches visible when GenerateReports runs.
            System.Data.DataTable branches = new System.Data.DataTable();
            // The list keeps branches where the user has CanView=1 and excludes the current
            // DB.BranchID. The current branch is already covered by the local block above, so
            // including it would count its figures twice.
            DB.FillDT(ref branches, "SELECT * FROM ZalteDor.dbo.tbl_branches B WHERE EXISTS (SELECT * FROM ZalteDor.dbo.BranchPrivileges BP WHERE BP.branch_id=B.ID AND BP.CanView=1 AND BP.UserID=" + SYS.UserID.ToString() + ") AND B.ID!=" + DB.BranchID.ToString());
            // With no other visible branches the loop does nothing, and the three reports cover
            // the local branch alone.
            for (int i = 0; i < branches.Rows.Count; i++)
            {
                // Appends this branch's sales block. Table names get the branch database name
                // through SqlName plus .DBO., so a database called Shop2 is read as
                // [Shop2].DBO.tbl_inventory. These appended blocks carry #NV_Currency, which the
                // local block does not, and they apply no warehouse visibility filter.
                query_balsheet += @"
                UNION ALL 
                SELECT '" + SqlText(branches.Rows[i]["branch_name"]) + @"' branch,SUM(returned) returned,SUM(sales) sales FROM(
                SELECT nv.serial,0 returned,(NV.net*NV.exchange_rate) sales
                FROM " + SqlName(branches.Rows[i]["database_name"]) + @".DBO.tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=3 AND #NV_Currency 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                UNION ALL
                SELECT nv.serial,(NV.net*NV.exchange_rate) returned, 0 sales
                FROM " + SqlName(branches.Rows[i]["database_name"]) + @".DBO.tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=11 AND #NV_Currency 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                ) T ";
                // Appends this branch's profit block. Both the outer NV table and the NV2 return
                // lookup point at the branch database, so returns are matched only within the same
                // branch.
                query_profitsheet += @"
                UNION ALL 
                SELECT '" + SqlText(branches.Rows[i]["branch_name"]) + @"' branch,SUM(profit) profit, SUM(returned) returned FROM(
                SELECT SUM((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity*NV.exchange_rate-product_quantity*price_cost/IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1)) profit
                ,ISNULL((SELECT SUM((IIF(NV2.product_price_includes_tax=1,((1-IIF(NV2.total=0,0,NV2.discount/NV2.total))*(nv2.product_price-nv2.produc_disca))/(1+nv2.tax_rate/100) + nv2.produc_disca + (IIF(nv2.total=0,0,nv2.discount/nv2.total)*(nv2.product_price-nv2.produc_disca)),nv2.product_price) - nv2.produc_disca) * nv2.product_quantity*nv2.exchange_rate-nv2.product_quantity*nv2.price_cost/IIF(nv2.product_price_includes_tax=1,(1+nv2.tax_rate/100),1)) 
                FROM " + SqlName(branches.Rows[i]["database_name"]) + @".DBO.tbl_inventory NV2 WHERE NV2.deleted=0 AND  NV2.trx_type_id=11 AND NV2.package_id='' AND NV2.invoiceold_no=NV.serial),0) returned
                FROM " + SqlName(branches.Rows[i]["database_name"]) + @".DBO.tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=3 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate
                GROUP BY NV.serial,NV.discount,NV.exchange_rate) T ";

                // Appends this branch's purchases block, built like the sales block but without
                // #NV_Currency.
                query_invoicepurchases_profitbalsheet += @"
                UNION ALL 
                SELECT '" + SqlText(branches.Rows[i]["branch_name"]) + @"' branch,SUM(returned) returned,SUM(purchases) purchases FROM(
                SELECT nv.serial,0 returned,(NV.net*NV.exchange_rate) purchases
                FROM " + SqlName(branches.Rows[i]["database_name"]) + @".DBO.tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=2 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                UNION ALL
                SELECT nv.serial,(NV.net*NV.exchange_rate) returned, 0 purchases
                FROM " + SqlName(branches.Rows[i]["database_name"]) + @".DBO.tbl_inventory NV 
                WHERE NV.deleted=0 AND  trx_type_id=4 
                AND package_id='' AND trx_date BETWEEN @FromDate AND @ToDate 
                GROUP BY nv.serial,NV.net,NV.exchange_rate
                ) T ";
            }
            // The three cross-branch queries are stored only after the loop, once every branch
            // block has been appended.
            RepTable.Rows.Add(153, query_balsheet);
            RepTable.Rows.Add(154, query_profitsheet);
            RepTable.Rows.Add(155, query_invoicepurchases_profitbalsheet);
            // Report 156, line-level breakdown of sales and sales returns. Trx is +1 for type 3
            // and -1 for type 11, and Type holds the matching translated label, passed through
            // SqlText. discount per unit is the line's share of the invoice discount plus its own
            // line discount. Example: price 100 without tax included, line discount 5, invoice
            // share 0.1, quantity 2 gives discount 0.1 × 95 + 5 = 14.5, total_before_tax 200,
            // total_after_discount 171, tax at 15% 25.65 and total_after_tax 196.65. A return
            // shows these as negatives.
            RepTable.Rows.Add(156, @"SELECT Type,Date,serial,product_price,products_id,product_name,tax_rate,product_quantity
            ,Trx*(product_price*product_quantity) total_before_tax,Trx*discount discount,Trx*(product_quantity*(product_price-discount)) total_after_discount 
            ,Trx*(product_quantity*(product_price-discount))*(tax_rate/100) tax,Trx*(product_quantity*(product_price-discount))*(1+tax_rate/100) total_after_tax
            FROM (SELECT IIF(trx_type_id=3,1,-1) Trx,IIF(trx_type_id=3,'" + SqlText(SYS.Translate("Sales Invoice")) + "','" + SqlText(SYS.Translate("Sales Return")) + @"') Type,CONVERT(DATE,nv.trx_date) Date,nv.serial 
            ,IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price
            ,P.products_id,P.product_name,NV.tax_rate,NV.product_quantity
            ,(((IIF(total=0,0,discount/total) * (nv.product_price-nv.produc_disca)))+nv.produc_disca) discount
            FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id IN (3,11) AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate ) G");
            // Report 157 applies the same breakdown to purchases (+1) and purchase returns (-1),
            // with the labels translated and passed through SqlText the same way.
            RepTable.Rows.Add(157, @"SELECT Type,Date,serial,product_price,products_id,product_name,tax_rate,product_quantity
            ,Trx*(product_price*product_quantity) total_before_tax,Trx*discount discount,Trx*(product_quantity*(product_price-discount)) total_after_discount 
            ,Trx*(product_quantity*(product_price-discount))*(tax_rate/100) tax,Trx*(product_quantity*(product_price-discount))*(1+tax_rate/100) total_after_tax
            FROM (SELECT IIF(trx_type_id=2,1,-1) Trx,IIF(trx_type_id=2,'" + SqlText(SYS.Translate("Purchase Invoice")) + "','" + SqlText(SYS.Translate("Purchase return")) + @"') Type,CONVERT(DATE,nv.trx_date) Date,nv.serial 
            ,IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price
            ,P.products_id,P.product_name,NV.tax_rate,NV.product_quantity
            ,(((IIF(total=0,0,discount/total) * (nv.product_price-nv.produc_disca)))+nv.produc_disca) discount
            FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid=nv.account_id
            LEFT JOIN tbl_products_trn P ON P.products_id=nv.products_id
            LEFT JOIN tbl_payment_type PT ON PT.ID=NV.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type
            WHERE trx_type_id IN (2,4) AND nv.deleted = 0 AND #NV_Currency AND #NV_User AND #NV_Warehouse AND package_id = '' AND trx_date BETWEEN @FromDate AND @ToDate ) G");
            // Report 158, the last row added: visible unblocked products with balance, selling
            // price and cost side by side. Its balance column is NULL for products that
            // GetItemBalanceAll does not return.
            RepTable.Rows.Add(158, @"SELECT P.products_id,P.product_name,P.product_price,BL.Balance product_quantity
            ,P.price_cost
            FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(#StockBalance) BL ON BL.products_id=P.products_id WHERE P.blocked=0 AND " + cond_product + @" AND P.Package=0 AND #Category AND #Products
            ORDER BY product_name");

        }
    }
}
