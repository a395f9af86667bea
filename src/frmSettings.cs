/*
 * Edits the program's stored settings. On load, the currency and warehouse lookups are filled,
 * then the first row of tbl_settings is copied into the editors, and its ID and raw row are kept
 * in setting_id and DT7. Saving validates the store name, then either updates that row or inserts
 * a new one. On update it also logs old against new for each column. It then refreshes the global
 * SYS.Sys_Setting table and SYS.ReportHeader so the rest of the program sees the new values.
 * cSave_Click relies on LoadItemData having filled DT7, because that row supplies the logged old
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace EvsaNex
{
    public partial class frmSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays 0 when tbl_settings has no row, which sends cSave_Click down the INSERT branch
        /// instead of the UPDATE-by-ID branch.
        /// </summary>
        int setting_id = 0;
        /// <summary>
        /// Holds the row as it was read when the form opened; cSave_Click reads its Rows[0] as the
        /// "old" side of each logged change, so it must not be refilled between load and save.
        /// </summary>
        DataTable DT7 = new DataTable();
        public frmSettings()
        {
            InitializeComponent();
            // The caption, tab texts, group contents, radio items and combo items are all passed
            // through SYS helpers in the constructor, before Load runs.
            this.Text = SYS.Translate(this.Text);
            // Mirrors the whole form only when the program-wide SYS.RTL flag is set; otherwise
            // designer layout is kept.
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;

            }
            foreach (DevExpress.XtraTab.XtraTabPage xtab in MainTab.TabPages)
            {
                xtab.Text = SYS.Translate(xtab.Text);
            }
            SYS.TranslateGroupControls(gStore);
            SYS.TranslateGroupControls(gOptions);
            SYS.TranslateGroupControls(gBarcode);
            SYS.TranslateGroupControls(gSave);
            SYS.TranslateRadioGroup(country);
            SYS.TranslateCombo(logo_size);
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // The two lookups are filled before LoadItemData, so the lists exist when currency_id
            // and purchase_warehouse receive their EditValue; only rows with deleted=0 are
            // requested.
            DB.FillLookup("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref purchase_warehouse, "deleted=0");
            LoadItemData();
        }
        void LoadItemData()
        {
            // A fresh table per load keeps rows from any earlier fill from piling up ahead of
            // Rows[0].
            DT7 = new DataTable();
            // Only Rows[0] is read; the query has no WHERE or ORDER BY, so with several rows the
            // database decides which one comes first.
            DB.FillDT(ref DT7, "SELECT st.* FROM tbl_settings st ");
            // With an empty table every editor keeps its designer default and setting_id stays 0,
            // so the next save inserts.
            if (DT7.Rows.Count > 0)
            {
                // Each numeric column goes through ToString then int.Parse: a DBNull becomes ""
                // and int.Parse("") throws FormatException, so these columns must hold values.
                setting_id = int.Parse(DT7.Rows[0]["ID"].ToString());
                store_name.Text = DT7.Rows[0]["store_name"].ToString();
                address.Text = DT7.Rows[0]["address"].ToString();
                mobile.Text = DT7.Rows[0]["mobile"].ToString();
                taxno.Text = DT7.Rows[0]["taxno"].ToString();
                regno.Text = DT7.Rows[0]["regno"].ToString();
                // The radio group gets an int, not the raw column object, so the column's text
                // must parse as a whole number, e.g. "1" gives 1.
                country.EditValue = int.Parse(DT7.Rows[0]["country"].ToString());
                // Lookup values are assigned as the raw column object without parsing, so no
                // format error can arise on this line.
                currency_id.EditValue = DT7.Rows[0]["currency_id"];
                currency_parts.Value = int.Parse(DT7.Rows[0]["currency_parts"].ToString());
                purchase_warehouse.EditValue = DT7.Rows[0]["purchase_warehouse"];
                // Boolean.Parse accepts only "True" or "False" in any letter case; a bit column's
                // ToString yields exactly those, whereas text such as "1" would throw
                // FormatException.
                evaluate_currency.IsOn = Boolean.Parse(DT7.Rows[0]["evaluate_currency"].ToString());
                product_price_includes_tax.IsOn = Boolean.Parse(DT7.Rows[0]["product_price_includes_tax"].ToString());
                change_purchase_price_units.IsOn = Boolean.Parse(DT7.Rows[0]["change_purchase_price_units"].ToString());
                change_sales_price_units.IsOn = Boolean.Parse(DT7.Rows[0]["change_sales_price_units"].ToString());
                total_affect_qty.IsOn = Boolean.Parse(DT7.Rows[0]["total_affect_qty"].ToString());
                show_qty_sales_search.IsOn = Boolean.Parse(DT7.Rows[0]["show_qty_sales_search"].ToString());
                notify_expiry.Value = int.Parse(DT7.Rows[0]["notify_expiry"].ToString());
                notify_safty_stock.Value = int.Parse(DT7.Rows[0]["notify_safty_stock"].ToString());
                synchronize_invoices.IsOn = Boolean.Parse(DT7.Rows[0]["synchronize_invoices"].ToString());
                // The weighted-barcode prefix is kept as free text, while the two start positions
                // below are integers.
                w_barcode_start.Text = DT7.Rows[0]["w_barcode_start"].ToString();
                w_product_start.Value = int.Parse(DT7.Rows[0]["w_product_start"].ToString());
                w_weight_start.Value = int.Parse(DT7.Rows[0]["w_weight_start"].ToString());
                SaveSalesAndCustomerSafe.IsOn = Boolean.Parse(DT7.Rows[0]["SaveSalesAndCustomerSafe"].ToString());
                SavePurchasesAndSuppliersSafe.IsOn = Boolean.Parse(DT7.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString());
                SaveExpenssesSafe.IsOn = Boolean.Parse(DT7.Rows[0]["SaveExpenssesSafe"].ToString());
                SaveUserSafe.IsOn = Boolean.Parse(DT7.Rows[0]["SaveUserSafe"].ToString());
                print_Issue_voucher.IsOn = Boolean.Parse(DT7.Rows[0]["print_Issue_voucher"].ToString());
                // logo_size is stored as the combo's item index, so 0 selects the first item in
                // the list.
                logo_size.SelectedIndex = int.Parse(DT7.Rows[0]["logo_size"].ToString());
                // The four stamp values go into spin editors as integers and are saved back as
                // ints.
                stamp_location_horizontal.Value = int.Parse(DT7.Rows[0]["stamp_location_horizontal"].ToString());
                stamp_location_vertical.Value = int.Parse(DT7.Rows[0]["stamp_location_vertical"].ToString());
                stamp_size_length.Value = int.Parse(DT7.Rows[0]["stamp_size_length"].ToString());
                stamp_size_width.Value = int.Parse(DT7.Rows[0]["stamp_size_width"].ToString());
            }
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            // Trimming first means a name of only spaces is rejected; focus returns to the field
            // and nothing is written.
            if (string.IsNullOrEmpty(store_name.Text.Trim()))
            {
                SYS.ErrorMsgBox("Please enter store name");
                store_name.Focus();
                return;
            }
            // Parameters shared by the UPDATE and INSERT branches. Spin values are decimals cast
            // to int, which truncates toward zero, e.g. 2.7 becomes 2. Lookup and radio values
            // pass their EditValue object as is. @User is SYS.UserName.
            List<SqlParameter> P = new List<SqlParameter>(){
                new SqlParameter("@store_name", store_name.Text.Trim()),
                new SqlParameter("@address", address.Text.Trim()),
                new SqlParameter("@mobile", mobile.Text.Trim()),
                new SqlParameter("@taxno", taxno.Text.Trim()),
                new SqlParameter("@regno", regno.Text.Trim()),
                new SqlParameter("@country", country.EditValue),
                new SqlParameter("@currency_id", currency_id.EditValue),
                new SqlParameter("@currency_parts", (int)currency_parts.Value),
                new SqlParameter("@purchase_warehouse", purchase_warehouse.EditValue),
                new SqlParameter("@evaluate_currency", evaluate_currency.IsOn),
                new SqlParameter("@product_price_includes_tax", product_price_includes_tax.IsOn),
                new SqlParameter("@change_purchase_price_units", change_purchase_price_units.IsOn),
                new SqlParameter("@change_sales_price_units", change_sales_price_units.IsOn),
                new SqlParameter("@total_affect_qty", total_affect_qty.IsOn),
                new SqlParameter("@show_qty_sales_search", show_qty_sales_search.IsOn),
                new SqlParameter("@notify_expiry", (int)notify_expiry.Value),
                new SqlParameter("@notify_safty_stock", (int)notify_safty_stock.Value),
                new SqlParameter("@synchronize_invoices", synchronize_invoices.IsOn),
                new SqlParameter("@w_barcode_start", w_barcode_start.Text.Trim()),
                new SqlParameter("@w_product_start", (int)w_product_start.Value),
                new SqlParameter("@w_weight_start", (int)w_weight_start.Value),
                new SqlParameter("@SaveSalesAndCustomerSafe", SaveSalesAndCustomerSafe.IsOn),
                new SqlParameter("@SavePurchasesAndSuppliersSafe", SavePurchasesAndSuppliersSafe.IsOn),
                new SqlParameter("@SaveExpenssesSafe", SaveExpenssesSafe.IsOn),
                new SqlParameter("@SaveUserSafe", SaveUserSafe.IsOn),
                new SqlParameter("@print_Issue_voucher", print_Issue_voucher.IsOn),
                new SqlParameter("@logo_size", logo_size.SelectedIndex),
                new SqlParameter("@stamp_location_horizontal", (int)stamp_location_horizontal.Value),
                new SqlParameter("@stamp_location_vertical", (int)stamp_location_vertical.Value),
                new SqlParameter("@stamp_size_length", (int)stamp_size_length.Value),
                new SqlParameter("@stamp_size_width", (int)stamp_size_width.Value),
                new SqlParameter("@User", SYS.UserName),
                };
            // A positive ID means LoadItemData found a row, so DT7.Rows[0] exists for the
            // old-value parameters below.
            if (setting_id > 0)
            {
                // Old values are sent as the row's text, e.g. "True" for a bit column and "3" for
                // an int, while the new values keep their typed form.
                P.AddRange(new List<SqlParameter>(){
                new SqlParameter("@ID", setting_id),
                new SqlParameter("@old_store_name", DT7.Rows[0]["store_name"].ToString()),
                new SqlParameter("@old_address", DT7.Rows[0]["address"].ToString()),
                new SqlParameter("@old_mobile", DT7.Rows[0]["mobile"].ToString()),
                new SqlParameter("@old_taxno", DT7.Rows[0]["taxno"].ToString()),
                new SqlParameter("@old_regno", DT7.Rows[0]["regno"].ToString()),
                new SqlParameter("@old_country", DT7.Rows[0]["country"].ToString()),
                new SqlParameter("@old_currency_id", DT7.Rows[0]["currency_id"].ToString()),
                new SqlParameter("@old_currency_parts", DT7.Rows[0]["currency_parts"].ToString()),
                new SqlParameter("@old_purchase_warehouse", DT7.Rows[0]["purchase_warehouse"].ToString()),
                new SqlParameter("@old_evaluate_currency", DT7.Rows[0]["evaluate_currency"].ToString()),
                new SqlParameter("@old_product_price_includes_tax", DT7.Rows[0]["product_price_includes_tax"].ToString()),
                new SqlParameter("@old_change_purchase_price_units", DT7.Rows[0]["change_purchase_price_units"].ToString()),
                new SqlParameter("@old_change_sales_price_units", DT7.Rows[0]["change_sales_price_units"].ToString()),
                new SqlParameter("@old_total_affect_qty", DT7.Rows[0]["total_affect_qty"].ToString()),
                new SqlParameter("@old_show_qty_sales_search", DT7.Rows[0]["show_qty_sales_search"].ToString()),
                new SqlParameter("@old_notify_expiry", DT7.Rows[0]["notify_expiry"].ToString()),
                new SqlParameter("@old_notify_safty_stock", DT7.Rows[0]["notify_safty_stock"].ToString()),
                new SqlParameter("@old_synchronize_invoices", DT7.Rows[0]["synchronize_invoices"].ToString()),
                new SqlParameter("@old_w_barcode_start", DT7.Rows[0]["w_barcode_start"].ToString()),
                new SqlParameter("@old_w_product_start", DT7.Rows[0]["w_product_start"].ToString()),
                new SqlParameter("@old_w_weight_start", DT7.Rows[0]["w_weight_start"].ToString()),
                new SqlParameter("@old_SaveSalesAndCustomerSafe", DT7.Rows[0]["SaveSalesAndCustomerSafe"].ToString()),
                new SqlParameter("@old_SavePurchasesAndSuppliersSafe", DT7.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString()),
                new SqlParameter("@old_SaveExpenssesSafe", DT7.Rows[0]["SaveExpenssesSafe"].ToString()),
                new SqlParameter("@old_SaveUserSafe", DT7.Rows[0]["SaveUserSafe"].ToString()),
                new SqlParameter("@old_print_Issue_voucher", DT7.Rows[0]["print_Issue_voucher"].ToString()),
                new SqlParameter("@old_logo_size", DT7.Rows[0]["logo_size"].ToString()),
                new SqlParameter("@old_stamp_location_horizontal", DT7.Rows[0]["stamp_location_horizontal"].ToString()),
                new SqlParameter("@old_stamp_location_vertical", DT7.Rows[0]["stamp_location_vertical"].ToString()),
                new SqlParameter("@old_stamp_size_length", DT7.Rows[0]["stamp_size_length"].ToString()),
                new SqlParameter("@old_stamp_size_width", DT7.Rows[0]["stamp_size_width"].ToString()),
                });
                // One batch does the UPDATE by ID, stamps eUser and eDate with GETDATE(), then
                // runs TrxLog once per updated column with 'settings', 'edit settings', the old
                // value, the new value, the user and the column name. A new setting must be added
                // to this SET list, its TrxLog call, both parameter lists, the INSERT and
                // LoadItemData.
                DB.ExNonQuery(@"UPDATE tbl_settings SET store_name=@store_name, address=@address, mobile=@mobile, taxno=@taxno, regno=@regno, country=@country, currency_id=@currency_id, currency_parts=@currency_parts, purchase_warehouse=@purchase_warehouse, evaluate_currency=@evaluate_currency, product_price_includes_tax=@product_price_includes_tax, change_purchase_price_units=@change_purchase_price_units, change_sales_price_units=@change_sales_price_units, total_affect_qty=@total_affect_qty, show_qty_sales_search=@show_qty_sales_search, notify_expiry=@notify_expiry, notify_safty_stock=@notify_safty_stock, synchronize_invoices=@synchronize_invoices, w_barcode_start=@w_barcode_start, w_product_start=@w_product_start, w_weight_start=@w_weight_start, SaveSalesAndCustomerSafe=@SaveSalesAndCustomerSafe, SavePurchasesAndSuppliersSafe=@SavePurchasesAndSuppliersSafe, SaveExpenssesSafe=@SaveExpenssesSafe, SaveUserSafe=@SaveUserSafe, print_Issue_voucher=@print_Issue_voucher, logo_size=@logo_size, stamp_location_horizontal=@stamp_location_horizontal, stamp_location_vertical=@stamp_location_vertical, stamp_size_length=@stamp_size_length, stamp_size_width=@stamp_size_width, eUser=@User,eDate=GETDATE() WHERE ID=@ID;  DECLARE @systemlogno varchar(25) = 'settings' ;  DECLARE @systemlogtype varchar(50) = 'edit settings'; EXEC TrxLog @systemlogno, @systemlogtype, @old_store_name, @store_name,@User, 'store_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_address, @address,@User, 'address'; EXEC TrxLog @systemlogno, @systemlogtype, @old_mobile, @mobile,@User, 'mobile'; EXEC TrxLog @systemlogno, @systemlogtype, @old_taxno, @taxno,@User, 'taxno'; EXEC TrxLog @systemlogno, @systemlogtype, @old_regno, @regno,@User, 'regno'; EXEC TrxLog @systemlogno, @systemlogtype, @old_country, @country,@User, 'country'; EXEC TrxLog @systemlogno, @systemlogtype, @old_currency_id, @currency_id,@User, 'currency_id'; EXEC TrxLog @systemlogno, @systemlogtype, @old_currency_parts, @currency_parts,@User, 'currency_parts'; EXEC TrxLog @systemlogno, @systemlogtype, @old_purchase_warehouse, @purchase_warehouse,@User, 'purchase_warehouse'; EXEC TrxLog @systemlogno, @systemlogtype, @old_evaluate_currency, @evaluate_currency,@User, 'evaluate_currency'; EXEC TrxLog @systemlogno, @systemlogtype, @old_product_price_includes_tax, @product_price_includes_tax,@User, 'product_price_includes_tax'; EXEC TrxLog @systemlogno, @systemlogtype, @old_change_purchase_price_units, @change_purchase_price_units,@User, 'change_purchase_price_units'; EXEC TrxLog @systemlogno, @systemlogtype, @old_change_sales_price_units, @change_sales_price_units,@User, 'change_sales_price_units'; EXEC TrxLog @systemlogno, @systemlogtype, @old_total_affect_qty, @total_affect_qty,@User, 'total_affect_qty'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_qty_sales_search, @show_qty_sales_search,@User, 'show_qty_sales_search'; EXEC TrxLog @systemlogno, @systemlogtype, @old_notify_expiry, @notify_expiry,@User, 'notify_expiry'; EXEC TrxLog @systemlogno, @systemlogtype, @old_notify_safty_stock, @notify_safty_stock,@User, 'notify_safty_stock'; EXEC TrxLog @systemlogno, @systemlogtype, @old_synchronize_invoices, @synchronize_invoices,@User, 'synchronize_invoices'; EXEC TrxLog @systemlogno, @systemlogtype, @old_w_barcode_start, @w_barcode_start,@User, 'w_barcode_start'; EXEC TrxLog @systemlogno, @systemlogtype, @old_w_product_start, @w_product_start,@User, 'w_product_start'; EXEC TrxLog @systemlogno, @systemlogtype, @old_w_weight_start, @w_weight_start,@User, 'w_weight_start'; EXEC TrxLog @systemlogno, @systemlogtype, @old_SaveSalesAndCustomerSafe, @SaveSalesAndCustomerSafe,@User, 'SaveSalesAndCustomerSafe'; EXEC TrxLog @systemlogno, @systemlogtype, @old_SavePurchasesAndSuppliersSafe, @SavePurchasesAndSuppliersSafe,@User, 'SavePurchasesAndSuppliersSafe'; EXEC TrxLog @systemlogno, @systemlogtype, @old_SaveExpenssesSafe, @SaveExpenssesSafe,@User, 'SaveExpenssesSafe'; EXEC TrxLog @systemlogno, @systemlogtype, @old_SaveUserSafe, @SaveUserSafe,@User, 'SaveUserSafe'; EXEC TrxLog @systemlogno, @systemlogtype, @old_print_Issue_voucher, @print_Issue_voucher,@User, 'print_Issue_voucher'; EXEC TrxLog @systemlogno, @systemlogtype, @old_logo_size, @logo_size,@User, 'logo_size'; EXEC TrxLog @systemlogno, @systemlogtype, @old_stamp_location_horizontal, @stamp_location_horizontal,@User, 'stamp_location_horizontal'; EXEC TrxLog @systemlogno, @systemlogtype, @old_stamp_location_vertical, @stamp_location_vertical,@User, 'stamp_location_vertical'; EXEC TrxLog @systemlogno, @systemlogtype, @old_stamp_size_length, @stamp_size_length,@User, 'stamp_size_length'; EXEC TrxLog @systemlogno, @systemlogtype, @old_stamp_size_width, @stamp_size_width,@User, 'stamp_size_width';", P);
            }
            else
            {
                // Insert path for an empty table: it records cUser instead of eUser/eDate and runs
                // no TrxLog, since there are no old values.
                DB.ExNonQuery(@"INSERT INTO tbl_settings (store_name, address, mobile, taxno, regno, country, currency_id, currency_parts, purchase_warehouse, evaluate_currency, product_price_includes_tax, change_purchase_price_units, change_sales_price_units, total_affect_qty, show_qty_sales_search, notify_expiry, notify_safty_stock, synchronize_invoices, w_barcode_start, w_product_start, w_weight_start, SaveSalesAndCustomerSafe, SavePurchasesAndSuppliersSafe, SaveExpenssesSafe, SaveUserSafe, print_Issue_voucher, logo_size, stamp_location_horizontal, stamp_location_vertical, stamp_size_length, stamp_size_width, cUser) VALUES(@store_name, @address, @mobile, @taxno, @regno, @country, @currency_id, @currency_parts, @purchase_warehouse, @evaluate_currency, @product_price_includes_tax, @change_purchase_price_units, @change_sales_price_units, @total_affect_qty, @show_qty_sales_search, @notify_expiry, @notify_safty_stock, @synchronize_invoices, @w_barcode_start, @w_product_start, @w_weight_start, @SaveSalesAndCustomerSafe, @SavePurchasesAndSuppliersSafe, @SaveExpenssesSafe, @SaveUserSafe, @print_Issue_voucher, @logo_size, @stamp_location_horizontal, @stamp_location_vertical, @stamp_size_length, @stamp_size_width, @User); ", P);
            }
            // The global settings table is replaced and refilled from the database, not patched in
            // memory, so later readers see exactly what was stored.
            SYS.Sys_Setting = new DataTable();
            DB.FillDT(ref SYS.Sys_Setting, "SELECT * FROM tbl_settings ");
            // Rows[0] exists here because a row was just inserted or updated. The header is five
            // lines: name, address, mobile, tax number and registration number. Each label is
            // prefixed only when its value is non-empty. For example, taxno "" leaves a blank
            // line, while taxno "123" gives the translated "Tax No: " followed by 123.
            SYS.ReportHeader = SYS.Sys_Setting.Rows[0]["store_name"].ToString()
            + Environment.NewLine + SYS.Sys_Setting.Rows[0]["address"].ToString()
            + Environment.NewLine + SYS.Sys_Setting.Rows[0]["mobile"].ToString()
            + Environment.NewLine + (SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length > 0 ? SYS.Translate("Tax No: ") : "") + SYS.Sys_Setting.Rows[0]["taxno"].ToString()
            + Environment.NewLine + (SYS.Sys_Setting.Rows[0]["regno"].ToString().Length > 0 ? SYS.Translate("C.R No: ") : "") + SYS.Sys_Setting.Rows[0]["regno"].ToString();
            SYS.InfoMsgBox("Saved successfully");
            // The form closes only on the success path; an empty store name returns earlier and
            // keeps it open.
            this.Close();
        }
    }
}
