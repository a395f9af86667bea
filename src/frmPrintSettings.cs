/*
 * Edits the application's print settings, which live in two places: one row of tbl_settings in the
 * database, and two per-machine values (invoice printer and paper size) in the local
 * Properties.Settings. It also manages the category-to-printer list in tbl_category_printers. On
 * load the form fills the category lookup and the printer combos, then copies the settings row
 * into the controls and keeps its ID and the loaded table in fields. Saving writes the local
 * values first. If a row was loaded it updates that row and logs each field's old and new value
 * through TrxLog; otherwise it inserts a new row. It then reloads SYS.Sys_Setting. Adding or
 * deleting a category printer writes straight to the database and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Design;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;
using EvsaNex;
namespace EvsaNex
{
    public partial class frmPrintSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// ID of the loaded tbl_settings row. It stays 0 when the table is empty, which makes
        /// cSave_Click insert a row instead of updating one.
        /// </summary>
        int setting_id = 0;
        short Mode = 1;
        /// <summary>
        /// Settings as read when the form loaded. cSave_Click takes the "old" values for the change
        /// log from its first row, so it must still hold the row loaded at form open.
        /// </summary>
        DataTable DT7 = new DataTable();
        public frmPrintSettings()
        {
            // Controls must exist before their captions are translated and the layout direction is
            // set below.
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            // In right-to-left mode both flags are set: RightToLeft mirrors text and editors, and
            // RightToLeftLayout mirrors the placement of the form's contents.
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;

            }
            // Tab page captions are translated one by one here; the group panels go through the
            // SYS helpers that follow.
            foreach (DevExpress.XtraTab.XtraTabPage xtab in MainTab.TabPages)
            {
                xtab.Text = SYS.Translate(xtab.Text);
            }
            SYS.TranslateGroupControls(groupControl1);
            SYS.TranslateGroupControls(gSave);
            SYS.TranslateGroupControls(gGeneral);
            SYS.TranslateGroupControls(gSales);
            SYS.TranslateGroupControls(gMargins);
            // The radio items and the invoice form entries carry their own captions, so they are
            // translated with their own helpers after the group panels.
            SYS.TranslateRadioGroup(printer_paper_size);
            SYS.TranslateCombo(invoice_form);
        }

        /// <summary>
        /// Translates each item caption of a popup menu just before it appears. The cast requires
        /// the menu to be a DXSubMenuItem.
        /// </summary>
        private void CPic_PopupMenuShowing(object sender, DevExpress.XtraEditors.Events.PopupMenuShowingEventArgs e)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem item in ((DevExpress.Utils.Menu.DXSubMenuItem)e.PopupMenu).Items)
            {
                item.Caption = SYS.Translate(item.Caption);
            }
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters. The printer combos are filled before LoadItemData sets the saved
        /// invoice printer, and LoadItemData ends by filling the category printer grid.
        /// </summary>
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            // Fills the category lookup from tbl_grouping_cod; add_printer_Click later reads the
            // chosen grouping_id from its EditValue.
            DB.FillSearch("grouping_id", "grouping_name", "tbl_grouping_cod", ref category_id, "1=1");
            FindPrinters();
            LoadItemData();
        }
        /// <summary>
        /// Adds each installed printer name to both the category printer combo and the invoice
        /// printer combo. Any exception is swallowed, so the combos keep whatever was added before
        /// it.
        /// </summary>
        private void FindPrinters()
        {
            try
            {
                // Both combos receive the same names in the same order, one pass over the
                // installed printers.
                foreach (string fPrinterName in PrinterSettings.InstalledPrinters)
                {
                    printer_name.Properties.Items.Add(fPrinterName);
                    invoice_printer.Properties.Items.Add(fPrinterName);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reads tbl_settings and copies the first row into the controls. When the table is empty,
        /// the controls keep their designer defaults and setting_id stays 0.
        /// </summary>
        void LoadItemData()
        {
            // A new table is made on each call, so a reload never keeps rows from an earlier read.
            DT7 = new DataTable();
            DB.FillDT(ref DT7, "SELECT st.* FROM tbl_settings st ");
            // Only the first row is used, even if the table holds more than one.
            if (DT7.Rows.Count > 0)
            {
                setting_id = int.Parse(DT7.Rows[0]["ID"].ToString());
                text_under_sales_invoice.Text = DT7.Rows[0]["text_under_sales_invoice"].ToString();
                // The invoice printer and the paper size are read from local settings on this
                // machine, not from the database row, although cSave_Click writes both to the row
                // as well.
                invoice_printer.Text = Properties.Settings.Default["invoice_printer"].ToString();
                text_under_A4_reports.Text = DT7.Rows[0]["text_under_A4_reports"].ToString();
                text_under_A4_reports_position.EditValue = DT7.Rows[0]["text_under_A4_reports_position"];
                // The saved value matches the radio item values: 1 A4, 2 80mm, 3 58mm, 4 A5.
                printer_paper_size.EditValue = int.Parse(Properties.Settings.Default["printer_paper_size"].ToString());
                // These two columns are 1-based while combo indexes are 0-based. A stored
                // barcode_printer_model of 3 selects index 2, whose item is "3", and cSave_Click
                // adds the 1 back.
                barcode_printer_model.SelectedIndex = int.Parse(DT7.Rows[0]["barcode_printer_model"].ToString()) - 1;
                invoice_copys.SelectedIndex = int.Parse(DT7.Rows[0]["invoice_copys"].ToString()) - 1;
                // The spin shows one less than the stored margin, and cSave_Click adds one when
                // saving. A stored 30 shows as 29 and is written back as 30 if left unchanged.
                top_margin.Value = int.Parse(DT7.Rows[0]["top_margin"].ToString()) - 1;
                bottom_margin.Value = int.Parse(DT7.Rows[0]["bottom_margin"].ToString()) - 1;
                invoice_font_name.EditValue = DT7.Rows[0]["invoice_font_name"];
                // The size is parsed as a float, while the combo's items are the strings "4" down
                // to "-4".
                invoice_font_size.EditValue = float.Parse(DT7.Rows[0]["invoice_font_size"].ToString());
                // Unlike the two combos above, invoice_form is stored 0-based: 0 selects "Default"
                // and 1 selects "Form 2", and the index is saved unchanged.
                invoice_form.SelectedIndex = int.Parse(DT7.Rows[0]["invoice_form"].ToString());

                // Boolean.Parse accepts only "True" or "False" text. A NULL column becomes an
                // empty string through ToString, so it throws here and stops the rest of the load.
                show_customer_info.IsOn = Boolean.Parse(DT7.Rows[0]["show_customer_info"].ToString());
                show_customer_balance.IsOn = Boolean.Parse(DT7.Rows[0]["show_customer_balance"].ToString());
                product_name_sp_row.IsOn = Boolean.Parse(DT7.Rows[0]["product_name_sp_row"].ToString());
                show_expiry_date.IsOn = Boolean.Parse(DT7.Rows[0]["show_expiry_date"].ToString());
                show_product_barcode.IsOn = Boolean.Parse(DT7.Rows[0]["show_product_barcode"].ToString());
                show_product_description.IsOn = Boolean.Parse(DT7.Rows[0]["show_product_description"].ToString());
                choose_a4_for_sending.IsOn = Boolean.Parse(DT7.Rows[0]["choose_a4_for_sending"].ToString());


                print_invoice_directly.IsOn = Boolean.Parse(DT7.Rows[0]["print_invoice_directly"].ToString());
                show_tax_qr.IsOn = Boolean.Parse(DT7.Rows[0]["show_tax_qr"].ToString());
                show_product_image.IsOn = Boolean.Parse(DT7.Rows[0]["show_product_image"].ToString());

                seperate_category.IsOn = Boolean.Parse(DT7.Rows[0]["seperate_category"].ToString());
                show_report_footer.IsOn = Boolean.Parse(DT7.Rows[0]["show_report_footer"].ToString());
            }
            // Runs whether or not a settings row was found, so the category printer list always
            // appears.
            FillGV();
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Saves every setting, refreshes the shared settings table, confirms to the user and
        /// closes the form.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            // Local settings are assigned and saved first, so they persist even if the database
            // call after them fails.
            Properties.Settings.Default["invoice_printer"] = invoice_printer.Text;
            Properties.Settings.Default["printer_paper_size"] = int.Parse(printer_paper_size.EditValue.ToString());

            Properties.Settings.Default.Save();
           

            // A loaded row is updated and each change is logged; otherwise a new row is inserted,
            // with no log entries.
            if (setting_id > 0)
            {


                // One batch updates the row, stamps eUser and eDate, and then calls TrxLog once
                // per field under log number 'settings' and type 'edit settings'. Each call gets
                // the value loaded at form open and the new value. The old printer_paper_size is
                // passed as @old_thermal_printer_paper_size. The 1-based offsets from LoadItemData
                // are undone in the parameters.
                DB.ExNonQuery(@"UPDATE tbl_settings SET text_under_sales_invoice=@text_under_sales_invoice, invoice_printer=@invoice_printer, text_under_A4_reports=@text_under_A4_reports, text_under_A4_reports_position=@text_under_A4_reports_position , printer_paper_size=@printer_paper_size, barcode_printer_model=@barcode_printer_model, invoice_copys=@invoice_copys, top_margin=@top_margin, bottom_margin=@bottom_margin, invoice_font_name=@invoice_font_name , invoice_font_size=@invoice_font_size, invoice_form=@invoice_form, show_customer_info=@show_customer_info, show_customer_balance=@show_customer_balance , product_name_sp_row=@product_name_sp_row, show_expiry_date=@show_expiry_date, show_product_barcode=@show_product_barcode, show_product_description=@show_product_description , choose_a4_for_sending=@choose_a4_for_sending, print_invoice_directly=@print_invoice_directly, show_tax_qr=@show_tax_qr, show_product_image=@show_product_image, seperate_category=@seperate_category, show_report_footer=@show_report_footer, eUser=@User,eDate=GETDATE() WHERE ID=@ID;  DECLARE @systemlogno varchar(25) = 'settings' ;  DECLARE @systemlogtype varchar(50) = 'edit settings';  EXEC TrxLog @systemlogno, @systemlogtype, @old_text_under_sales_invoice, @text_under_sales_invoice,@User, 'text_under_sales_invoice'; EXEC TrxLog @systemlogno, @systemlogtype, @old_invoice_printer, @invoice_printer,@User, 'invoice_printer'; EXEC TrxLog @systemlogno, @systemlogtype, @old_text_under_A4_reports, @text_under_A4_reports,@User, 'text_under_A4_reports'; EXEC TrxLog @systemlogno, @systemlogtype, @old_text_under_A4_reports_position, @text_under_A4_reports_position,@User, 'text_under_A4_reports_position'; EXEC TrxLog @systemlogno, @systemlogtype, @old_thermal_printer_paper_size, @printer_paper_size,@User, 'printer_paper_size'; EXEC TrxLog @systemlogno, @systemlogtype, @old_barcode_printer_model, @barcode_printer_model,@User, 'barcode_printer_model'; EXEC TrxLog @systemlogno, @systemlogtype, @old_invoice_copys, @invoice_copys,@User, 'invoice_copys'; EXEC TrxLog @systemlogno, @systemlogtype, @old_top_margin, @top_margin,@User, 'top_margin'; EXEC TrxLog @systemlogno, @systemlogtype, @old_bottom_margin, @bottom_margin,@User, 'bottom_margin'; EXEC TrxLog @systemlogno, @systemlogtype, @old_invoice_font_name, @invoice_font_name,@User, 'invoice_font_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_invoice_font_size, @invoice_font_size,@User, 'invoice_font_size'; EXEC TrxLog @systemlogno, @systemlogtype, @old_invoice_form, @invoice_form,@User, 'invoice_form'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_customer_info, @show_customer_info,@User, 'show_customer_info'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_customer_balance, @show_customer_balance,@User, 'show_customer_balance'; EXEC TrxLog @systemlogno, @systemlogtype, @old_product_name_sp_row, @product_name_sp_row,@User, 'product_name_sp_row'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_expiry_date, @show_expiry_date,@User, 'show_expiry_date'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_product_barcode, @show_product_barcode,@User, 'show_product_barcode'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_product_description, @show_product_description,@User, 'show_product_description'; EXEC TrxLog @systemlogno, @systemlogtype, @old_choose_a4_for_sending, @choose_a4_for_sending,@User, 'choose_a4_for_sending'; EXEC TrxLog @systemlogno, @systemlogtype, @old_print_invoice_directly, @print_invoice_directly,@User, 'print_invoice_directly'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_tax_qr, @show_tax_qr,@User, 'show_tax_qr'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_product_image, @show_product_image,@User, 'show_product_image'; EXEC TrxLog @systemlogno, @systemlogtype, @old_seperate_category, @seperate_category,@User, 'seperate_category'; EXEC TrxLog @systemlogno, @systemlogtype, @old_show_report_footer, @show_report_footer,@User, 'show_report_footer';", new List<SqlParameter>(){
                new SqlParameter("@ID", setting_id),
                new SqlParameter("@text_under_sales_invoice", text_under_sales_invoice.Text.Trim()),
                new SqlParameter("@invoice_printer", invoice_printer.Text.Trim()),
                new SqlParameter("@text_under_A4_reports", text_under_A4_reports.Text.Trim()),
                new SqlParameter("@text_under_A4_reports_position", text_under_A4_reports_position.Value),

                new SqlParameter("@printer_paper_size",(printer_paper_size.EditValue)),
                new SqlParameter("@barcode_printer_model", barcode_printer_model.SelectedIndex + 1),
                new SqlParameter("@invoice_copys", invoice_copys.SelectedIndex + 1),
                new SqlParameter("@top_margin", top_margin.Value + 1),
                new SqlParameter("@bottom_margin", bottom_margin.Value + 1),
                new SqlParameter("@invoice_font_name", invoice_font_name.EditValue),
                new SqlParameter("@invoice_font_size", invoice_font_size.EditValue),
                new SqlParameter("@invoice_form", invoice_form.SelectedIndex),
                new SqlParameter("@show_customer_info", show_customer_info.IsOn),
                new SqlParameter("@show_customer_balance", show_customer_balance.IsOn),
                new SqlParameter("@product_name_sp_row", product_name_sp_row.IsOn),
                new SqlParameter("@show_expiry_date", show_expiry_date.IsOn),
                new SqlParameter("@show_product_barcode", show_product_barcode.IsOn),
                new SqlParameter("@show_product_description", show_product_description.IsOn),
                new SqlParameter("@choose_a4_for_sending", choose_a4_for_sending.IsOn),
                new SqlParameter("@print_invoice_directly", print_invoice_directly.EditValue),
                new SqlParameter("@show_tax_qr", show_tax_qr.EditValue),
                new SqlParameter("@show_product_image", show_product_image.EditValue),
                new SqlParameter("@seperate_category", seperate_category.EditValue),
                new SqlParameter("@show_report_footer", show_report_footer.EditValue),

                new SqlParameter("@old_text_under_sales_invoice",DT7.Rows[0]["text_under_sales_invoice"].ToString()),
                new SqlParameter("@old_invoice_printer", DT7.Rows[0]["invoice_printer"].ToString()),
                new SqlParameter("@old_text_under_A4_reports", DT7.Rows[0]["text_under_A4_reports"].ToString()),
                new SqlParameter("@old_text_under_A4_reports_position", DT7.Rows[0]["text_under_A4_reports_position"].ToString()),
                new SqlParameter("@old_thermal_printer_paper_size", DT7.Rows[0]["printer_paper_size"].ToString()),
                new SqlParameter("@old_barcode_printer_model", DT7.Rows[0]["barcode_printer_model"].ToString())
                ,
                new SqlParameter("@old_invoice_copys", DT7.Rows[0]["invoice_copys"].ToString())
                ,
                new SqlParameter("@old_top_margin", DT7.Rows[0]["top_margin"].ToString())
                ,
                new SqlParameter("@old_bottom_margin", DT7.Rows[0]["bottom_margin"].ToString())
                ,

                new SqlParameter("@old_invoice_font_name", DT7.Rows[0]["invoice_font_name"].ToString())
                ,
                new SqlParameter("@old_invoice_font_size", DT7.Rows[0]["invoice_font_size"])
                ,
                new SqlParameter("@old_invoice_form", DT7.Rows[0]["invoice_form"].ToString())
                ,
                new SqlParameter("@old_show_customer_info", DT7.Rows[0]["show_customer_info"].ToString())
                ,
                new SqlParameter("@old_show_customer_balance", DT7.Rows[0]["show_customer_balance"].ToString())
                ,
                new SqlParameter("@old_product_name_sp_row", DT7.Rows[0]["product_name_sp_row"].ToString())
                ,
                new SqlParameter("@old_show_expiry_date", DT7.Rows[0]["show_expiry_date"].ToString())
                ,
                new SqlParameter("@old_show_product_barcode", DT7.Rows[0]["show_product_barcode"].ToString())
                ,
                new SqlParameter("@old_show_product_description", DT7.Rows[0]["show_product_description"].ToString())
                ,
                new SqlParameter("@old_choose_a4_for_sending", DT7.Rows[0]["choose_a4_for_sending"].ToString())
                ,
                new SqlParameter("@old_print_invoice_directly", DT7.Rows[0]["print_invoice_directly"].ToString())
                ,
                new SqlParameter("@old_show_tax_qr", DT7.Rows[0]["show_tax_qr"].ToString())
                ,
                new SqlParameter("@old_show_product_image", DT7.Rows[0]["show_product_image"].ToString())
                ,
                new SqlParameter("@old_seperate_category", DT7.Rows[0]["seperate_category"].ToString())
                ,
                new SqlParameter("@old_show_report_footer", DT7.Rows[0]["show_report_footer"].ToString())
                ,
                new SqlParameter("@User", SYS.UserName),
                });
            }
            else
            {
                // Inserts the first settings row with the same values and offsets as the update,
                // recording the creating user in cUser.
                DB.ExNonQuery(@"INSERT INTO tbl_settings (text_under_sales_invoice, invoice_printer, text_under_A4_reports, text_under_A4_reports_position, printer_paper_size, barcode_printer_model, invoice_copys, top_margin, bottom_margin, invoice_font_name, invoice_font_size, invoice_form, show_customer_info, show_customer_balance , product_name_sp_row, show_expiry_date, show_product_barcode, show_product_description, choose_a4_for_sending, print_invoice_directly , show_tax_qr, show_product_image, seperate_category, show_report_footer, cUser) VALUES(@text_under_sales_invoice, @invoice_printer, @text_under_A4_reports, @text_under_A4_reports_position, @printer_paper_size, @barcode_printer_model, @invoice_copys, @top_margin, @bottom_margin, @invoice_font_name, @invoice_font_size, @invoice_form, @show_customer_info, @show_customer_balance , @product_name_sp_row, @show_expiry_date, @show_product_barcode, @show_product_description, @choose_a4_for_sending, @print_invoice_directly , @show_tax_qr, @show_product_image, @seperate_category, @show_report_footer, @User); ", new List<SqlParameter>(){
                new SqlParameter("@text_under_sales_invoice", text_under_sales_invoice.Text.Trim()),
                new SqlParameter("@invoice_printer", invoice_printer.Text.Trim()),
                new SqlParameter("@text_under_A4_reports", text_under_A4_reports.Text.Trim()),
                new SqlParameter("@text_under_A4_reports_position", text_under_A4_reports_position.Value),

                new SqlParameter("@printer_paper_size",(printer_paper_size.EditValue)),
                new SqlParameter("@barcode_printer_model", barcode_printer_model.SelectedIndex + 1),
                new SqlParameter("@invoice_copys", invoice_copys.SelectedIndex + 1),
                new SqlParameter("@top_margin", top_margin.Value + 1),
                new SqlParameter("@bottom_margin", bottom_margin.Value + 1),
                new SqlParameter("@invoice_font_name", invoice_font_name.EditValue),
                new SqlParameter("@invoice_font_size", invoice_font_size.EditValue),
                new SqlParameter("@invoice_form", invoice_form.SelectedIndex ),
                new SqlParameter("@show_customer_info", show_customer_info.IsOn),
                new SqlParameter("@show_customer_balance", show_customer_balance.IsOn),
                new SqlParameter("@product_name_sp_row", product_name_sp_row.IsOn),
                new SqlParameter("@show_expiry_date", show_expiry_date.IsOn),
                new SqlParameter("@show_product_barcode", show_product_barcode.IsOn),
                new SqlParameter("@show_product_description", show_product_description.IsOn),
                new SqlParameter("@choose_a4_for_sending", choose_a4_for_sending.IsOn),

                new SqlParameter("@print_invoice_directly", print_invoice_directly.EditValue),
                new SqlParameter("@show_tax_qr", show_tax_qr.EditValue),
                new SqlParameter("@show_product_image", show_product_image.EditValue),
                new SqlParameter("@seperate_category", seperate_category.EditValue),
                new SqlParameter("@show_report_footer", show_report_footer.EditValue),
                
                new SqlParameter("@User", SYS.UserName),
                });
            }
            // Reloads the shared settings table, so code that reads SYS.Sys_Setting afterwards
            // sees the values just saved.
            SYS.Sys_Setting = new DataTable();
            DB.FillDT(ref SYS.Sys_Setting, "SELECT * FROM tbl_settings ");
            SYS.InfoMsgBox("Saved successfully");
            this.Close();
        }

        /// <summary>
        /// Assigns a printer to a category. Each category may have only one entry, and any failed
        /// check returns with the list unchanged and focus moved to the field to correct.
        /// </summary>
        private void add_printer_Click(object sender, EventArgs e)
        {

            // Only the lookup's display text is checked here; the category's grouping_id is read
            // from EditValue below.
            if (string.IsNullOrEmpty(category_id.Text))
            {
                SYS.ErrorMsgBox("Please enter category name");
                category_id.Focus();
                return;
            }
            if (string.IsNullOrEmpty(printer_name.Text))
            {
                SYS.ErrorMsgBox("Please enter printer name");
                printer_name.Focus();
                return;
            }
            // Counts the existing rows for the selected grouping_id. Any count above zero reports
            // the category as already present and stops the add.
            if (int.Parse(DB.ExScalar(" SELECT COUNT(*) FROM tbl_category_printers WHERE grouping_id=@grouping_id ", new List<SqlParameter>() { new SqlParameter("@grouping_id", category_id.EditValue) })) > 0)
            {
                SYS.AlreadyExists(category_id.Text);
                category_id.Focus();
                return;
            }
            // Inserts the entry and logs it in one batch, using the grouping_id as the log number
            // and NULL as the old value because the entry is new.
            DB.ExNonQuery("INSERT INTO tbl_category_printers (grouping_id, printer_name, cUser) VALUES (@grouping_id, @printer_name, @User); DECLARE @systemlogno varchar(25) = @grouping_id;  DECLARE @systemlogtype varchar(50) = 'add category printer';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @printer_name,@User, 'printer_name';", new List<SqlParameter>() {
                new SqlParameter("@grouping_id", category_id.EditValue), new SqlParameter("@printer_name", printer_name.Text.Trim()), new SqlParameter("@User", SYS.UserName) });
            FillGV();
        }
        /// <summary>
        /// Rebuilds the category printer grid from the database on every call, after load, an add
        /// and a delete.
        /// </summary>
        void FillGV()
        {
            DataTable DT = new DataTable();
            // The LEFT JOIN keeps entries whose category no longer exists in tbl_grouping_cod;
            // their name shows as empty. The empty Del column exists only to host the delete
            // button.
            DB.FillDT(ref DT, "SELECT CP.ID,G.grouping_name,printer_name,'' Del FROM tbl_category_printers CP LEFT JOIN tbl_grouping_cod G ON G.grouping_id=CP.grouping_id  ");
            GC.DataSource = DT;
            // ID stays in the data source because the delete handler reads it, but it is hidden
            // from view.
            GV.Columns["ID"].Visible = false;
            // Columns are looked up by name after the data source is set, so these names must
            // match the aliases in the query above.
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);
        }

        /// <summary>
        /// Deletes a category printer entry when its Delete cell is clicked and the user confirms.
        /// </summary>
        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative row handles are not data rows, so clicks on them are ignored.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                // The confirmation names the category, and cancelling leaves the entry in place.
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "grouping_name").ToString()))
                {
                    // Deletes the entry by ID and logs both its category name and printer name
                    // under the row ID, with NULL as the old value.
                    DB.ExNonQuery("DELETE FROM tbl_category_printers WHERE ID=@ID; DECLARE @systemlogno varchar(25) = @ID;  DECLARE @systemlogtype varchar(50) = 'delete category printer';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @grouping_name,@User, 'grouping_name'; EXEC TrxLog @systemlogno, @systemlogtype, NULL, @printer_name,@User, 'printer_name';", new List<SqlParameter>() { new SqlParameter("@ID", GV.GetRowCellValue(e.RowHandle, "ID")),
                    new SqlParameter("@grouping_name", GV.GetRowCellValue(e.RowHandle, "grouping_name")),
                    new SqlParameter("@printer_name", GV.GetRowCellValue(e.RowHandle, "printer_name")),
                    new SqlParameter("@User", SYS.UserName), });
                    // Reloads the grid so it matches the table after the delete.
                    FillGV();
                }
            }
        }
    }
}
