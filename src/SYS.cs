/*
 * Holds shared session state and WinForms helpers built on DevExpress. The loaded language and
 * settings tables are used by Translate, the control-translation routines, the message boxes and
 * PrintView. PrintView takes its margins, fonts, logo and stamp placement from the first row of
 * Sys_Setting. Other helpers build a tag-length-value QR payload, encrypt and decrypt strings with
 * password-derived keys, read hardware identifiers, send unreported invoices through InvoiceQR2,
 * and check activation against a remote endpoint, keeping the result in Activated and ExDate.
 * Lang, Sys_Setting and RTL need to be set before forms or reports are built.
 */
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using EvsaNex.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using Image = System.Drawing.Image;

namespace EvsaNex
{
    public static partial class SYS
    {
        public static DataTable Permissions;
        /// <summary>
        /// Lookup table read only by Translate, matched on its "en" column and returning its
        /// "Translation" column; while it is null, every phrase passes through unchanged.
        /// </summary>
        public static DataTable Lang;
        /// <summary>
        /// Only the first row is ever read. Numeric and boolean columns go through int.Parse,
        /// float.Parse and bool.Parse, so an empty table or a malformed value throws in PrintView
        /// and in the mask code of the control translators.
        /// </summary>
        public static DataTable Sys_Setting;
        public static DataTable User_Setting;
        /// <summary>
        /// Image given to a report's "stamp" parameter and used as the overlay that PrintView adds
        /// when stamped is true.
        /// </summary>
        public static Image stamp;
        public static int UserID = 0;
        public static string UserName = "";
        /// <summary>
        /// Mirrors layouts in the translators and in PrintView, and makes MoneyToWords call the
        /// ar-prefixed SQL function instead of the en-prefixed one.
        /// </summary>
        public static bool RTL = false;
        public static string SysLang = "en";
        public static int Sys_Warehouse = 0;
        /// <summary>
        /// Value that PrintView writes into a layout's "ReportHeader" parameter. PrintView
        /// qualifies it as SYS.ReportHeader because its own argument has the same name.
        /// </summary>
        public static string ReportHeader = "ZalteDor";
        public static Image logo = Resources.logo;

        /// <summary>
        /// Used as a bit count. Keysize / 8 = 32 bytes gives the derived key length in all four
        /// cipher methods. In Encrypt and Decrypt it also sets the Rijndael block size, and with it
        /// the 32-byte IV and the 64-byte salt-plus-IV header.
        /// </summary>
        private const int Keysize = 256;
        /// <summary>
        /// PBKDF2 iteration count shared by encryption and decryption; values stored with one count
        /// can only be read back with the same count.
        /// </summary>
        private const int DerivationIterations = 1000;

        /// <summary>
        /// Set to true only by a non-silent successful ValidActivation, and returned by Activate.
        /// </summary>
        public static bool Activated = false;
        public static bool act2 = false;
        public static bool Updated = false;
        /// <summary>
        /// Sent to the licensing server as "key1", used as the row key in sys_activation_mst, and
        /// encrypted as the stored Licemce value.
        /// </summary>
        public static string DeviceID = "0";
        /// <summary>
        /// When true, SyncZatca returns at once unless the caller forces it with _Sync.
        /// </summary>
        public static bool SysSleep = false;
        public static bool SysClose = false;
        /// <summary>
        /// Passes every built-in grid string through Translate, so grid menus and prompts follow
        /// the Lang table. TranslateGridView installs it globally.
        /// </summary>
        public class MyGridLocalizer : GridLocalizer
        {
            public override string GetLocalizedString(GridStringId id)
            {
                return Translate(base.GetLocalizedString(id));
            }
        }
        /// <summary>
        /// Returns the Translation of the first Lang row whose en column equals Phrase, or Phrase
        /// itself when there is no match. Single quotes are doubled so the DataTable.Select filter
        /// stays valid: "Don't" becomes en='Don''t'. Any exception falls to the empty catch. A null
        /// Phrase throws at Replace and so returns null.
        /// </summary>
        public static string Translate(string Phrase)
        {
            string MakeitUnstoppable = Phrase;

            try
            {
                // Leaves translation off until the language table is loaded.
                if (Lang == null) return MakeitUnstoppable;
                if (Lang.Select("en='" + Phrase.Replace("'", "''") + "' ").Count() > 0)
                {
                    MakeitUnstoppable = Lang.Select("en='" + Phrase.Replace("'", "''") + "' ").FirstOrDefault()["Translation"].ToString();
                }
            }
            catch (Exception)
            {
            }
            return MakeitUnstoppable;
        }

        /// <summary>
        /// In RTL mode, first mirrors each direct child horizontally with X' = parentWidth − (X +
        /// width); a 100-wide child at X = 10 in a 400-wide group moves to X = 290. It also swaps
        /// left and right anchors and docks. It then translates texts, and for editors one
        /// GroupControl level down it attaches focus highlighting and currency masks.
        /// </summary>
        public static void TranslateGroupControls(GroupControl groupControl)
        {
            if (RTL)
            {
                foreach (Control control in groupControl.Controls)
                {
                    control.Location = new Point(groupControl.Width - (control.Location.X + control.Width), control.Location.Y);
                    // Only the exact Top|Left and Top|Right combinations are flipped, and Top|Left
                    // only when the control is not docked; any other anchor set is left as it is.
                    if (control.Anchor == (AnchorStyles.Top | AnchorStyles.Left) && control.Dock == DockStyle.None)
                        control.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                    else if (control.Anchor == (AnchorStyles.Top | AnchorStyles.Right))
                        control.Anchor = (AnchorStyles.Top | AnchorStyles.Left);

                    if (control.Dock == DockStyle.Right)
                    {
                        control.Dock = DockStyle.Left;
                    }
                    else if (control.Dock == DockStyle.Left)
                    {
                        control.Dock = DockStyle.Right;
                    }
                }
            }
            groupControl.Text = Translate(groupControl.Text);
            foreach (Control item in groupControl.Controls)
            {
                // Type checks here use exact GetType equality, so subclasses of these editors are
                // not matched. PictureEdit children are skipped entirely, including the Text
                // translation at the end of the loop.
                if (item.GetType() == typeof(PictureEdit)) continue;
                if (item.GetType() == typeof(ToggleSwitch))
                {
                    (item as ToggleSwitch).Properties.OnText = Translate((item as ToggleSwitch).Properties.OnText);
                    (item as ToggleSwitch).Properties.OffText = Translate((item as ToggleSwitch).Properties.OffText);
                }
                // Only editors directly inside a nested GroupControl get highlighting and masks;
                // editors placed directly in this group, or deeper than one level, do not.
                if (item.GetType() == typeof(GroupControl))
                {
                    foreach (Control item2 in item.Controls)
                    {
                        if (item2.GetType() == typeof(TextEdit))
                        {
                            // Each call subscribes another handler pair, so translating the same
                            // form twice runs each handler twice per focus change.
                            item2.GotFocus += TextEdit_MouseEnter;
                            item2.LostFocus += TextEdit_Leave;
                        }
                        if (item2.GetType() == typeof(SpinEdit))
                        {
                            item2.GotFocus += SpinEdit_MouseEnter;
                            item2.LostFocus += SpinEdit_Leave;
                            {
                                // For these field names the display mask becomes "N" plus
                                // currency_parts; with currency_parts = 3 the mask is "N3" and
                                // 1234.5 shows as 1,234.500.
                                if (
                                    item2.Name == "total" || item2.Name == "discount" || item2.Name == "remaining_amount" || item2.Name == "tax" ||
                                    item2.Name == "net" || item2.Name == "amount" || item2.Name == "total_amount" ||
                                    item2.Name == "paid_amount" || item2.Name == "price_cost" || item2.Name == "product_price"
                                    || item2.Name == "product_price2"
                                    || item2.Name == "product_price3"
                                    )
                                {
                                    (item2 as SpinEdit).Properties.MaskSettings.MaskExpression = "N" + Sys_Setting.Rows[0]["currency_parts"].ToString();
                                    (item2 as SpinEdit).Properties.UseMaskAsDisplayFormat = true;
                                }
                            }
                        }
                        if (item2.GetType() == typeof(MemoEdit))
                        {
                            item2.GotFocus += MemoEdit_MouseEnter;
                            item2.LostFocus += MemoEdit_Leave;
                        }
                        if (item2.GetType() == typeof(CalcEdit))
                        {
                            item2.GotFocus += CalcEdit_MouseEnter;
                            item2.LostFocus += CalcEdit_Leave;
                            {
                                // The CalcEdit name list also includes the c-prefixed purchase and
                                // sale price fields, which the SpinEdit list does not have.
                                if (
                                    item2.Name == "cNewPurchasePrice" || item2.Name == "cSalePrice1" || item2.Name == "cSalePrice2" || item2.Name == "cSalePrice3" || 
                                    item2.Name == "total" || item2.Name == "discount" || item2.Name == "remaining_amount" || item2.Name == "tax" ||
                                    item2.Name == "net" || item2.Name == "amount" || item2.Name == "total_amount" ||
                                    item2.Name == "paid_amount" || item2.Name == "price_cost" || item2.Name == "product_price"
                                    || item2.Name == "product_price2"
                                    || item2.Name == "product_price3"
                                    )
                                {
                                    (item2 as CalcEdit).Properties.MaskSettings.MaskExpression = "N" + Sys_Setting.Rows[0]["currency_parts"].ToString();
                                    (item2 as CalcEdit).Properties.UseMaskAsDisplayFormat = true;
                                }
                            }
                        }
                    }
                }
                // Runs for every child that was not skipped, including nested GroupControls, whose
                // captions are translated here.
                item.Text = Translate(item.Text);
            }
        }

        /// <summary>
        /// SpinEdit, MemoEdit and CalcEdit all derive from TextEdit, so every highlight handler can
        /// cast the sender to TextEdit. Color.Empty restores the skin's default background.
        /// </summary>
        static void TextEdit_Leave(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Empty;
        }

        static void TextEdit_MouseEnter(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Yellow;
        }

        static void SpinEdit_Leave(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Empty;
        }

        static void SpinEdit_MouseEnter(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Yellow;
        }

        static void MemoEdit_Leave(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Empty;
        }

        static void MemoEdit_MouseEnter(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Yellow;
        }
        static void CalcEdit_Leave(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Empty;
        }

        static void CalcEdit_MouseEnter(object sender, EventArgs e)
        {
            (sender as TextEdit).BackColor = Color.Yellow;
        }

        /// <summary>
        /// Subscribes CalcEdit_Popup, so the calculator popup is rearranged each time it opens.
        /// </summary>
        public static void CustomCalcEdit(ref CalcEdit calcEdit)
        {
            calcEdit.Popup += CalcEdit_Popup;
        }

        /// <summary>
        /// Keeps only the digit and decimal-point buttons, hides every other popup control, and
        /// lays out the kept buttons as a 3-column keypad. Buttons are 100×60 with a 10-pixel gap,
        /// so the columns sit at x = 10, 120, 230 and the rows at y = 10, 80, 150, 220. The last
        /// row ends at 280 and the right column at 330, which fits the 340×290 window.
        /// </summary>
        static void CalcEdit_Popup(object sender, EventArgs e)
        {
            string[] oneChat = new string[]
            {
                "0","1","2","3","4","5","6","7","8","9","."
            };
            Control.ControlCollection myCC = (sender as IPopupControl).PopupWindow.Controls;
            (sender as IPopupControl).PopupWindow.Size = new Size(340, 290);
            for (int a = 0; a < myCC.Count; a++)
            {
                // Controls are matched by their caption, so the display and the operator buttons,
                // whose texts are not in the list, are hidden.
                if (!oneChat.Contains(myCC[a].Text))
                {
                    myCC[a].Visible = false;
                }
                else
                {
                    // The size is set before positioning because the formulas below use the
                    // button's new Width and Height.
                    myCC[a].Size = new Size(100, 60);
                    if (myCC[a].Text == "7")
                    {
                        myCC[a].Location = new Point(10, 10);
                    }
                    if (myCC[a].Text == "8")
                    {
                        myCC[a].Location = new Point(20 + myCC[a].Width, 10);
                    }
                    if (myCC[a].Text == "9")
                    {
                        myCC[a].Location = new Point(30 + (myCC[a].Width * 2), 10);
                    }
                    if (myCC[a].Text == "4")
                    {
                        myCC[a].Location = new Point(10, myCC[a].Height + 20);
                    }
                    if (myCC[a].Text == "5")
                    {
                        myCC[a].Location = new Point(20 + myCC[a].Width, myCC[a].Height + 20);
                    }
                    if (myCC[a].Text == "6")
                    {
                        myCC[a].Location = new Point(30 + (myCC[a].Width * 2), myCC[a].Height + 20);
                    }
                    if (myCC[a].Text == "1")
                    {
                        myCC[a].Location = new Point(10, (myCC[a].Height * 2) + 30);
                    }
                    if (myCC[a].Text == "2")
                    {
                        myCC[a].Location = new Point(20 + myCC[a].Width, (myCC[a].Height * 2) + 30);
                    }
                    if (myCC[a].Text == "3")
                    {
                        myCC[a].Location = new Point(30 + (myCC[a].Width * 2), (myCC[a].Height * 2) + 30);
                    }
                    if (myCC[a].Text == "0")
                    {
                        // "0" takes the left slot of the bottom row and "." the right slot,
                        // leaving the middle slot empty.
                        myCC[a].Location = new Point(10, (myCC[a].Height * 3) + 40);
                    }
                    if (myCC[a].Text == ".")
                    {
                        myCC[a].Location = new Point(30 + (myCC[a].Width * 2), (myCC[a].Height * 3) + 40);
                    }
                }
            }
        }
        /// <summary>
        /// Point is a value type, so the location is copied, shifted and assigned back; calling
        /// Offset on c.Location directly would change only a temporary copy.
        /// </summary>
        static void OffsetButton(Control c, Point offset)
        {
            Point p = c.Location;
            p.Offset(offset);
            c.Location = p;
        }
        /// <summary>
        /// Same mirroring and nested-editor handling as TranslateGroupControls, but for a
        /// PanelControl. It does not skip PictureEdit, does not translate ToggleSwitch on/off
        /// texts, and its CalcEdit name list lacks the c-prefixed price fields.
        /// </summary>
        public static void TranslatePanelControls(PanelControl groupControl)
        {
            if (RTL)
            {
                foreach (Control control in groupControl.Controls)
                {
                    control.Location = new Point(groupControl.Width - (control.Location.X + control.Width), control.Location.Y);
                    if (control.Anchor == (AnchorStyles.Top | AnchorStyles.Left) && control.Dock == DockStyle.None)
                        control.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                    else if (control.Anchor == (AnchorStyles.Top | AnchorStyles.Right))
                        control.Anchor = (AnchorStyles.Top | AnchorStyles.Left);

                    if (control.Dock == DockStyle.Right)
                    {
                        control.Dock = DockStyle.Left;
                    }
                    else if (control.Dock == DockStyle.Left)
                    {
                        control.Dock = DockStyle.Right;
                    }
                }
            }
            groupControl.Text = Translate(groupControl.Text);
            foreach (Control item in groupControl.Controls)
            {
                if (item.GetType() == typeof(GroupControl))
                {
                    foreach (Control item2 in item.Controls)
                    {
                        if (item2.GetType() == typeof(TextEdit))
                        {
                            item2.GotFocus += TextEdit_MouseEnter;
                            item2.LostFocus += TextEdit_Leave;
                        }
                        if (item2.GetType() == typeof(SpinEdit))
                        {
                            item2.GotFocus += SpinEdit_MouseEnter;
                            item2.LostFocus += SpinEdit_Leave;
                            if (
                                  item2.Name == "total" || item2.Name == "discount" || item2.Name == "remaining_amount" || item2.Name == "tax" ||
                                  item2.Name == "net" || item2.Name == "amount" || item2.Name == "total_amount" ||
                                  item2.Name == "paid_amount" || item2.Name == "price_cost" || item2.Name == "product_price"
                                || item2.Name == "product_price2"
                                    || item2.Name == "product_price3"
)
                            {
                                (item2 as SpinEdit).Properties.MaskSettings.MaskExpression = "N" + Sys_Setting.Rows[0]["currency_parts"].ToString();
                                (item2 as SpinEdit).Properties.UseMaskAsDisplayFormat = true;
                            }
                        }
                        if (item2.GetType() == typeof(MemoEdit))
                        {
                            item2.GotFocus += MemoEdit_MouseEnter;
                            item2.LostFocus += MemoEdit_Leave;
                        }
                        if (item2.GetType() == typeof(CalcEdit))
                        {
                            item2.GotFocus += CalcEdit_MouseEnter;
                            item2.LostFocus += CalcEdit_Leave;
                            if (
                                  item2.Name == "total" || item2.Name == "discount" || item2.Name == "remaining_amount" || item2.Name == "tax" ||
                                  item2.Name == "net" || item2.Name == "amount" || item2.Name == "total_amount" ||
                                  item2.Name == "paid_amount" || item2.Name == "price_cost" || item2.Name == "product_price"
                                  || item2.Name == "product_price2"
                                   || item2.Name == "product_price3"
                                )
                            {
                                (item2 as CalcEdit).Properties.MaskSettings.MaskExpression = "N" + Sys_Setting.Rows[0]["currency_parts"].ToString();
                                (item2 as CalcEdit).Properties.UseMaskAsDisplayFormat = true;
                            }
                        }
                    }
                }
                item.Text = Translate(item.Text);
            }
        }

        public static void TranslateCombo(ComboBoxEdit groupControl)
        {
            // An indexed loop is used because items are replaced in place, which foreach does not
            // allow. Each item becomes its translated ToString, so non-string item objects are
            // replaced by strings.
            for (int i = 0; i < groupControl.Properties.Items.Count; i++)
            {
                groupControl.Properties.Items[i] = Translate(groupControl.Properties.Items[i].ToString());
            }
        }
        public static void TranslateRadioGroup(RadioGroup groupControl)
        {
            // Only the visible descriptions change; item values stay as they are, so code
            // comparing selected values is unaffected.
            foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in groupControl.Properties.Items)
            {
                item.Description = Translate(item.Description);
            }
        }
        public static void TranslateBarManager(DevExpress.XtraBars.BarManager barManager)
        {
            foreach (BarItem item in barManager.Items)
            {
                item.Caption = Translate(item.Caption);
            }
        }
        public static void TranslateToggleSwitch(ToggleSwitch MainControl)
        {
            MainControl.Properties.OnText = Translate(MainControl.Properties.OnText);
            MainControl.Properties.OffText = Translate(MainControl.Properties.OffText);
        }

        /// <summary>
        /// GridLocalizer.Active is process-wide, so this call also affects every grid, and each
        /// call installs a new localizer. It also adds another PopupMenuShowing handler each time
        /// it runs on the same view.
        /// </summary>
        public static void TranslateGridView(GridView Grid)
        {
            Grid.OptionsFind.FindNullPrompt = Translate(Grid.OptionsFind.FindNullPrompt);
            Grid.OptionsFind.ShowFindButton = false;
            Grid.PopupMenuShowing += Grid_PopupMenuShowing;
            GridLocalizer.Active = new MyGridLocalizer();
        }

        private static void Grid_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Some right-click targets produce no menu, and Menu is null in that case.
            if (e.Menu == null) return;
            foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items)
            {
                item.Caption = Translate(item.Caption);
            }
        }

        /// <summary>
        /// SkipTranslatio passes text that is already translated or contains data values; otherwise
        /// the whole message is used as the Lang key.
        /// </summary>
        public static void ErrorMsgBox(string MessageDescription, bool SkipTranslatio = false)
        {
            XtraMessageBox.Show(SkipTranslatio ? MessageDescription : Translate(MessageDescription), Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The key includes a trailing space, so the Lang row has to match "This data already
        /// exists " exactly. The description is appended untranslated.
        /// </summary>
        public static void AlreadyExists(string MessageDescription = "")
        {
            XtraMessageBox.Show(Translate("This data already exists ") + (MessageDescription), Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void InfoMsgBox(string MessageDescription, bool SkipTranslatio = false)
        {
            XtraMessageBox.Show(SkipTranslatio ? MessageDescription : Translate(MessageDescription), Translate("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Returns true only for Yes. The description is inserted untranslated between the
        /// translated "Delete " key and a fixed suffix.
        /// </summary>
        public static bool DeleteMsgBox(string MessageDescription)
        {
            DialogResult result = XtraMessageBox.Show(Translate("Delete ") + MessageDescription + "...؟", Translate("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// info switches both the caption and the icon from warning to information; the Yes/No
        /// result maps to true/false.
        /// </summary>
        public static bool DesisionMsgBox(string MessageDescription, bool SkipTranslatio = false, bool info = false)
        {
            DialogResult result = XtraMessageBox.Show(SkipTranslatio ? MessageDescription : Translate(MessageDescription), info ? Translate("Information") : Translate("Warning"), MessageBoxButtons.YesNo, info ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool CloseMsgBox(string MessageDescription)
        {
            DialogResult result = XtraMessageBox.Show(Translate(MessageDescription), Translate("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// The item uses its default first button as a borderless glyph-only button and disables
        /// text input, so a grid cell shows just the image. It relies on a new
        /// RepositoryItemButtonEdit having at least one button.
        /// </summary>
        public static RepositoryItemButtonEdit GridButton(string ToolTip, Image img)
        {

            RepositoryItemButtonEdit repo = new RepositoryItemButtonEdit();
            repo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repo.Buttons[0].ToolTip = Translate(ToolTip);
            repo.Buttons[0].ImageOptions.Image = img;
            repo.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repo.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            return repo;
        }


        /// <summary>
        /// print report
        /// </summary>
        /// <param name="DT1">Report data table</param>
        /// <param name="LayoutPath">Report layout</param>
        /// <param name="P1">parameter</param>
        /// <param name="P2">parameter</param>
        /// <param name="P3">parameter</param>
        /// <param name="P4">parameter</param>
        /// <param name="P5">parameter</param>
        /// <param name="P6">parameter</param>
        /// <param name="P7">parameter</param>
        /// <param name="P8">parameter</param>
        /// <param name="P9">parameter</param>
        /// <param name="repName">report name</param>
        public static void PrintView(DataTable DT1, MemoryStream LayoutPath, DateTime P1 = new(), DateTime P2 = new(), string P3 = "", string P4 = "", string P5 = "", string P6 = "", string P7 = "", string P8 = "", string P9 = "", string repName = "Report", DataTable DT2 = null, string ReportHeader = "", bool stamped = false, short copies = 1, bool print = false, string printer_name = "", bool Excel = false)
        {
            // Excel mode uses only DT1 and repName: the layout, parameters, settings and printing
            // options are not used on this path.
            if (Excel)
            {
                var s = new System.Windows.Forms.SaveFileDialog();
                s.Filter = "Excel files (*.xlsx)|*.xlsx";
                s.FileName = repName;
                // A cancelled dialog ends the call with nothing written.
                if (s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GridControl g = new GridControl();
                    // The grid is never placed on a form, so it is given its own BindingContext
                    // for data binding. ForceInitialize and PopulateColumns then build columns
                    // from DT1 before the export.
                    g.BindingContext = new BindingContext();
                    var grid = new GridView();
                    g.MainView = grid;
                    grid.GridControl = g;
                    g.ViewCollection.AddRange(new BaseView[] { grid });
                    g.DataSource = DT1;

                    g.ForceInitialize();
                    grid.PopulateColumns();
                    if (RTL)
                        g.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    foreach (GridColumn column in grid.Columns)
                    {
                        // Column headers become the translated field names, so a Lang row keyed by
                        // a column name renames that header.
                        column.Caption = Translate(column.FieldName);
                    }
                    var path = s.FileName;
                    g.ExportToXlsx(path);
                    // Opens the saved file with the application associated with .xlsx.
                    System.Diagnostics.Process.Start(path);
                }
            }
            else
            {
                XtraReport repo = new XtraReport();
                repo.LoadLayout(LayoutPath);
                // Each parameter is filled only when the layout defines it, so one method serves
                // layouts that use any subset of LOGO, stamp, P1–P9 and ReportHeader.
                if (repo.Parameters["LOGO"] != null)
                {
                    repo.Parameters["LOGO"].Value = logo;
                }
                if (repo.Parameters["stamp"] != null)
                {
                    repo.Parameters["stamp"].Value = stamp;
                }
                if (repo.Parameters["P1"] != null)
                {
                    repo.Parameters["P1"].Value = P1;
                }
                if (repo.Parameters["P2"] != null)
                {
                    repo.Parameters["P2"].Value = P2;
                }
                if (repo.Parameters["P3"] != null)
                {
                    repo.Parameters["P3"].Value = P3;
                }
                if (repo.Parameters["P4"] != null)
                {
                    repo.Parameters["P4"].Value = P4;
                }
                if (repo.Parameters["P5"] != null)
                {
                    repo.Parameters["P5"].Value = P5;
                }
                if (repo.Parameters["P6"] != null)
                {
                    repo.Parameters["P6"].Value = P6;
                }
                if (repo.Parameters["P7"] != null)
                {
                    repo.Parameters["P7"].Value = P7;
                }
                if (repo.Parameters["P8"] != null)
                {
                    repo.Parameters["P8"].Value = P8;
                }
                if (repo.Parameters["P9"] != null)
                {
                    repo.Parameters["P9"].Value = P9;
                }
                if (repo.Parameters["ReportHeader"] != null)
                {
                    repo.Parameters["ReportHeader"].Value = SYS.ReportHeader;
                }
                repo.Name = repName;




                // Hiding every parameter, together with AutoShowParametersPanel = false below,
                // lets the preview open without prompting for values.
                foreach (Parameter item in repo.Parameters)
                {
                    item.Visible = false;
                }

                // Left and right margins stay as in the layout; top and bottom come from settings
                // and must parse as integers.
                repo.Margins = new DXMargins(repo.Margins.Left, repo.Margins.Right, int.Parse(Sys_Setting.Rows[0]["top_margin"].ToString()), int.Parse(Sys_Setting.Rows[0]["bottom_margin"].ToString()));
                // The stamp overlay is added only when stamped is true and the layout has a
                // TopMargin band. Its x position is mirrored in RTL: with PageWidth 850 and a
                // horizontal setting of 50, it is 850 − 100 − 50 = 700 instead of 50. Width comes
                // from stamp_size_length and height from stamp_size_width.
                if (repo.Bands[BandKind.TopMargin] != null && stamped)
                {
                    var porWeb = repo.Bands[BandKind.TopMargin].Controls;

                    DevExpress.XtraReports.UI.XRPictureBox logo2 = new XRPictureBox();
                    logo2.Name = "stamp";
                    logo2.Image = stamp;
                    logo2.Sizing = ImageSizeMode.Squeeze;
                    // Specify stamp size.
                    logo2.Size = new Size(int.Parse(Sys_Setting.Rows[0]["stamp_size_length"].ToString()), int.Parse(Sys_Setting.Rows[0]["stamp_size_width"].ToString()));
                    // Specify stamp location.
                    logo2.LocationF = new(RTL ? repo.PageWidth - 100 - int.Parse(Sys_Setting.Rows[0]["stamp_location_horizontal"].ToString()) : int.Parse(Sys_Setting.Rows[0]["stamp_location_horizontal"].ToString()), int.Parse(Sys_Setting.Rows[0]["stamp_location_vertical"].ToString()));
                    porWeb.Add(logo2);

                    // FindControl searches nested controls and returns the first one named
                    // "stamp", which is then moved to the top of the z-order.
                    repo.FindControl("stamp", true).BringToFront();
                }

                // A logo_size of 3 keeps the layout's own picture size. Any other value n gives a
                // square of (n + 1) × 100, centred with x = PageWidth / 2 − 10 − (n + 1) × 50; n =
                // 1 on an 850-wide page gives 200×200 at x = 425 − 10 − 100 = 315.
                if (repo.FindControl("pictureBox1", true) != null && int.Parse(Sys_Setting.Rows[0]["logo_size"].ToString()) != 3)
                {
                    var xrc = repo.FindControl("pictureBox1", true);

                    xrc.SizeF = new((int.Parse(Sys_Setting.Rows[0]["logo_size"].ToString()) + 1) * 100, (int.Parse(Sys_Setting.Rows[0]["logo_size"].ToString()) + 1) * 100);

                    xrc.LocationF = new(repo.PageWidth / 2 - 10 - (int.Parse(Sys_Setting.Rows[0]["logo_size"].ToString()) + 1) * 50, 0);
                }
                // The bottom margin band height becomes the configured footer position plus 5.
                var RepFooter = repo.FindControl("RepFooter", true);
                if (RepFooter != null)
                {
                    RepFooter.Text = Sys_Setting.Rows[0]["text_under_A4_reports"].ToString();
                    repo.Bands[BandKind.BottomMargin].HeightF = int.Parse(Sys_Setting.Rows[0]["text_under_A4_reports_position"].ToString()) + 5;
                }
                // Only for layouts containing a SalesFooter control: footer visibility follows
                // show_report_footer, and every label gets the invoice font, set to bold, at its
                // own size plus the invoice_font_size offset.
                var SalesFooter = repo.FindControl("SalesFooter", true);
                if (SalesFooter != null)
                {
                    if (RepFooter != null)
                    {
                        RepFooter.Visible = bool.Parse(Sys_Setting.Rows[0]["show_report_footer"].ToString());
                        if (repo.Bands[BandKind.ReportFooter] != null) repo.Bands[BandKind.ReportFooter].Visible = bool.Parse(Sys_Setting.Rows[0]["show_report_footer"].ToString());
                        if (repo.Bands[BandKind.PageFooter] != null) repo.Bands[BandKind.PageFooter].Visible = bool.Parse(Sys_Setting.Rows[0]["show_report_footer"].ToString());
                    }

                    SalesFooter.Text = Sys_Setting.Rows[0]["text_under_sales_invoice"].ToString();
                    foreach (XRLabel viewer in repo.AllControls<DevExpress.XtraReports.UI.XRLabel>())
                    {
                        viewer.Font = new DXFont(Sys_Setting.Rows[0]["invoice_font_name"].ToString(), viewer.Font.Size + (float.Parse(Sys_Setting.Rows[0]["invoice_font_size"].ToString())), DevExpress.Drawing.DXFontStyle.Bold);
                    }
                }

                // These controls are only ever turned on here; a false setting leaves whatever
                // visibility the layout saved.
                var CustTax = repo.FindControl("CustTax", true);
                if (CustTax != null)
                {
                    if (bool.Parse(Sys_Setting.Rows[0]["show_tax_qr"].ToString()))
                    {
                        CustTax.Visible = true;
                    }
                }
                var CustInfo = repo.FindControl("CustInfo", true);
                if (CustInfo != null)
                {
                    if(bool.Parse(Sys_Setting.Rows[0]["show_customer_info"].ToString()))
                    {
                        CustInfo.Visible = true; 
                    }
                }

                if (RTL)
                {
                    repo.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
                    repo.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
                }

                // Every label with non-empty text is run through Translate, so label texts in
                // layouts act as Lang keys.
                foreach (XRLabel item in repo.AllControls<XRLabel>().Where(x => x.Text != ""))
                {
                    item.Text = Translate(item.Text);
                }
                // Only labels formatted exactly as "{0:N2}" follow the currency setting;
                // currency_parts = 3 turns them into "{0:N3}", and other formats are untouched.
                foreach (var item in repo.AllControls<XRLabel>().Where(x => x.TextFormatString == "{0:N2}"))
                {
                    item.TextFormatString = "{0:N" + Sys_Setting.Rows[0]["currency_parts"].ToString() + "}";
                }
                repo.ShowPreviewMarginLines = false;
                repo.PrintingSystem.ShowMarginsWarning = false;

                // The tables are renamed t1 and t2, which changes the caller's DataTable objects.
                // A table that already belongs to another DataSet makes Tables.Add throw.
                DataSet ds = new DataSet("repData");
                if (DT1 != null)
                {
                    DT1.TableName = "t1";
                    ds.Tables.Add(DT1);
                }
                if (DT2 != null)
                {
                    DT2.TableName = "t2";
                    ds.Tables.Add(DT2);
                }

                repo.DataSource = ds;

                // Ribbon captions are translated, and the scale, page-layout, save, export and
                // open commands are hidden, so the preview offers viewing and printing.
                ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(repo, false);
                printTool.AutoShowParametersPanel = false;
                printTool.PreviewForm.WindowState = FormWindowState.Maximized;
                printTool.PreviewRibbonForm.Ribbon.DrawGroupCaptions = DefaultBoolean.False;
                if (RTL)
                {
                    printTool.PreviewRibbonForm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    printTool.PreviewRibbonForm.RightToLeftLayout = true;
                }
                foreach (DevExpress.XtraBars.BarItem item in printTool.PreviewRibbonForm.Ribbon.Items)
                {
                    item.Caption = Translate(item.Caption);
                }
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Scale, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Save, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.SaveFile, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Open, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrinterSettings.Copies = copies;
                if (print)
                {
                    // A named printer is tried first; any exception from that print falls back to
                    // the default printer.
                    if (printer_name != "")
                    {
                        try
                        {
                            printTool.Print(printer_name);
                        }
                        catch
                        {
                            printTool.Print();
                        }
                    }
                    else
                    {
                        printTool.Print();
                    }
                }
                else
                    printTool.ShowRibbonPreview();
            }
        }


        /// <summary>
        /// Produces a string of decimal digits only. Bytes of 250 or more are drawn again, so the
        /// accepted range 0–249 maps onto exactly 25 bytes per digit through % 10 and no digit is
        /// favoured. A length of zero or less returns an empty string.
        /// </summary>
        public static string CreatePassword(int length)
        {
            const string valid = "0123456789";
            StringBuilder res = new();
            using (var rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                while (0 < length--)
                {
                    do
                    {
                        rng.GetBytes(buffer);
                    } while (buffer[0] >= 250);
                    res.Append(valid[buffer[0] % valid.Length]);
                }
            }
            return res.ToString();
        }

        /// <summary>
        /// Reads the Excel data source through its IListSource list, which is cast to DevExpress's
        /// Excel DataView. Each column of the view becomes a typed DataTable column, and each view
        /// row is copied through one reused values array.
        /// </summary>
        public static DataTable ExcelToDataTable(DevExpress.DataAccess.Excel.ExcelDataSource excelDataSource)
        {
            var list = ((System.ComponentModel.IListSource)excelDataSource).GetList();
            var view = (DevExpress.DataAccess.Native.Excel.DataView)list;
            var properties = view.Columns.ToList();
            var result = new DataTable();
            // Adding columns.
            for (var i = 0; i < properties.Count; i++)
            {
                var property = properties[i];
                result.Columns.Add(property.Name, property.PropertyType);
            }

            // Adding rows.
            var values = new object[properties.Count];
            foreach (DevExpress.DataAccess.Native.Excel.ViewRow row in list)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(row);
                }
                result.Rows.Add(values);
            }
            return result;
        }


        /// <summary>
        /// Amounts of zero or less return an empty string without querying. RTL selects the
        /// ar-prefixed SQL function, which takes an extra third argument of 0.
        /// </summary>
        public static string MoneyToWords(decimal _amount, int _currency)
        {
            string _With = "";
            if (_amount > 0)
            {
                if (RTL)
                {
                    _With = DB.ExScalar("SELECT dbo.arNumberToWords(@amount,@currency_id,0)", new()
                    {
                    new SqlParameter("@amount", _amount),
                    new SqlParameter("@currency_id", _currency),
                    });
                }
                else
                {
                    _With = DB.ExScalar("SELECT dbo.enNumberToWords(@amount,@currency_id)", new()
                    {
                    new SqlParameter("@amount", _amount),
                    new SqlParameter("@currency_id", _currency),
                    });
                }
            }
            return _With;
        }
        /// <summary>
        /// One notification object is shared by every call: ShowNotification overwrites its header
        /// and body, and it is registered with the manager only while the manager has no
        /// notifications.
        /// </summary>
        public static ToastNotificationsManager notificationsManager = new ToastNotificationsManager();
        public static ToastNotification notification =
            new ToastNotification("59c67dc1-e69e-4d73-a3c3-a1ae30933b94",
            logo,
            "header", "body", "body2",
            ToastNotificationTemplate.ImageAndText02);
        public static void ShowNotification(string _Header, string _Body)
        {
            try
            {
                notification.Header = _Header;
                notification.Body = _Body;
                if (notificationsManager.Notifications.Count == 0)
                {
                    notificationsManager.Notifications.Add(notification);
                }
                notificationsManager.ShowNotification(notification);
            }
            catch { }
        }
        /// <summary>
        /// Builds a tag-length-value byte string, encoded as hex and then Base64. Tags 01–05 are
        /// each followed by the field length in hex and then the field bytes. Lengths are
        /// zero-padded to two digits; a length above 255 yields three digits. The seller "ABC"
        /// gives 01 03 414243. The seller length counts UTF-8 bytes, while the other lengths count
        /// string characters.
        /// </summary>
        public static string QrText(string _Saller, string _TaxNo, string _DateTime, string _TotalWithVAT, string _TotalVAT)
        {
            byte[] bytes = System.Text.UTF8Encoding.UTF8.GetBytes(_Saller);
            string Sellerl = bytes.Length.ToString("X");
            string SellerV = BitConverter.ToString(bytes);
            SellerV = SellerV.Replace("-", "");


            string TaxNol = _TaxNo.Length.ToString("X");
            string DateTimel = _DateTime.Length.ToString("X");
            string TotalWithVATl = _TotalWithVAT.Length.ToString("X");
            string TotalVATl = _TotalVAT.Length.ToString("X");



            string Total = "01"
                + (Sellerl.Length == 1 ? "0" + Sellerl : Sellerl)
                + SellerV
                + "02"
                + (TaxNol.Length == 1 ? "0" + TaxNol : TaxNol)
                + StringToHex(_TaxNo)
                + "03"
                + (DateTimel.Length == 1 ? "0" + DateTimel : DateTimel)
                + StringToHex(_DateTime)
                + "04"
                + (TotalWithVATl.Length == 1 ? "0" + TotalWithVATl : TotalWithVATl)
                + StringToHex(_TotalWithVAT)
                + "05"
                + (TotalVATl.Length == 1 ? "0" + TotalVATl : TotalVATl)
                + StringToHex(_TotalVAT)
                    ;



            return HexToBase64(Total);
        }
        /// <summary>
        /// Uses Encoding.Default, whose byte mapping depends on the runtime and system code page;
        /// "AB" gives "4142".
        /// </summary>
        public static string StringToHex(string str)
        {
            byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
            string _Val = BitConverter.ToString(bytes);
            _Val = _Val.Replace("-", "");
            return _Val;
        }

        /// <summary>
        /// Converts each pair of hex digits to a byte, so "0103414243" gives "AQNBQkM=". An
        /// odd-length input drops its last digit, and any non-hex pair makes the method return
        /// "-1".
        /// </summary>
        public static string HexToBase64(string Input)
        {
            try
            {
                byte[] Bytes = new byte[Input.Length / 2];
                for (int i = 0; i <= Bytes.Length - 1; i++)
                    Bytes[i] = Convert.ToByte(Input.Substring(i * 2, 2),16);

                return Convert.ToBase64String(Bytes);
            }
            catch 
            {
                return "-1";
            }
        }

        /// <summary>
        /// Supplies the 32-byte salt and IV for Encrypt; the random bytes come from the platform's
        /// cryptographic generator.
        /// </summary>
        private static byte[] Generate256BitsOfRandomEntropy()
        {
            var randomBytes = new byte[32]; // 32 Bytes will give us 256 bits.
            using (var rngCsp = new RNGCryptoServiceProvider())
            {
                // Fill the array with cryptographically secure random bytes.
                rngCsp.GetBytes(randomBytes);
            }
            return randomBytes;
        }
        /// <summary>
        /// Output is Base64 of salt(32) + IV(32) + ciphertext. The key is derived with PBKDF2
        /// (Rfc2898DeriveBytes, which uses SHA-1 with this constructor). The cipher is Rijndael
        /// with a 256-bit block, so only Decrypt can read the result. Any exception leaves the
        /// empty string as the result.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            string _Val = "";
            try
            {
                // Salt and IV is randomly generated each time, but is preprended to encrypted cipher text
                // so that the same Salt and IV values can be used when decrypting.  
                var saltStringBytes = Generate256BitsOfRandomEntropy();
                var ivStringBytes = Generate256BitsOfRandomEntropy();
                var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
                using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
                {
                    var keyBytes = password.GetBytes(Keysize / 8);
                    using (var symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.BlockSize = Keysize;
                        symmetricKey.Mode = CipherMode.CBC;
                        symmetricKey.Padding = PaddingMode.PKCS7;
                        using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                        {
                            using (var memoryStream = new MemoryStream())
                            {
                                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                                {
                                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                    cryptoStream.FlushFinalBlock();
                                    // Create the final bytes as a concatenation of the random salt bytes, the random iv bytes and the cipher bytes.
                                    var cipherTextBytes = saltStringBytes;
                                    cipherTextBytes = cipherTextBytes.Concat(ivStringBytes).ToArray();
                                    cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
                                    memoryStream.Close();
                                    cryptoStream.Close();
                                    _Val = Convert.ToBase64String(cipherTextBytes);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return _Val;
        }

        /// <summary>
        /// Uses AES with a 128-bit block and a 256-bit key. Only the first 16 of the 32 random IV
        /// bytes are used, so the output is salt(32) + IV(16) + ciphertext in Base64, the format
        /// Decrypt2 reads. Any exception yields an empty string.
        /// </summary>
        public static string Encrypt2(string plainText, string passPhrase)
        {
            string _Val = "";
            try
            {
                // Salt and IV is randomly generated each time, but is preprended to encrypted cipher text
                // so that the same Salt and IV values can be used when decrypting.  
                var saltStringBytes = Generate256BitsOfRandomEntropy2();
                var ivStringBytes = Generate256BitsOfRandomEntropy2();
                var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
                using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
                {
                    var keyBytes = password.GetBytes(32);
                    using (var symmetricKey = Aes.Create())
                    {
                        symmetricKey.KeySize = Keysize;
                        symmetricKey.BlockSize = 128;
                        symmetricKey.Mode = CipherMode.CBC;
                        symmetricKey.Padding = PaddingMode.PKCS7;
                        var iv = ivStringBytes.Take(16).ToArray();
                        using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, iv))
                        {
                            using (var memoryStream = new MemoryStream())
                            {
                                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                                {
                                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                    cryptoStream.FlushFinalBlock();
                                    // Create the final bytes as a concatenation of the random salt bytes, the random iv bytes and the cipher bytes.
                                    var cipherTextBytes = saltStringBytes.Concat(iv).Concat(memoryStream.ToArray()).ToArray();

                                    _Val = Convert.ToBase64String(cipherTextBytes);
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            return _Val;

        }
        /// <summary>
        /// Splits the decoded bytes at 32 and 48 to recover salt, IV and ciphertext, then derives
        /// the key with the same iteration count as Encrypt2. A bad Base64 string or a padding
        /// failure is caught and returns an empty string.
        /// </summary>
        public static string Decrypt2(string cipherText, string passPhrase)
        {
            string _Val = "";
            try
            {
                // Get the complete stream of bytes that represent:
                // [32 bytes of Salt] + [16 bytes of IV] + [n bytes of CipherText]
                var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
                // Get the saltbytes by extracting the first 32 bytes from the supplied cipherText bytes.
                var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(32).ToArray();
                // Get the IV bytes by extracting the next 16 bytes from the supplied cipherText bytes.
                var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(32).Take(16).ToArray();
                // Get the actual cipher text bytes by removing the first 48 bytes from the cipherText string.
                var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip(32).Skip(16).ToArray();


                using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
                {
                    var keyBytes = password.GetBytes(32);
                    using (var symmetricKey = Aes.Create())
                    {
                        symmetricKey.KeySize = Keysize;
                        symmetricKey.BlockSize = 128;
                        symmetricKey.Mode = CipherMode.CBC;
                        symmetricKey.Padding = PaddingMode.PKCS7;

                        using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                        {
                            using (var memoryStream = new MemoryStream(cipherTextBytes))
                            {
                                using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                                {
                                    // A buffer the size of the ciphertext always fits the
                                    // plaintext, because PKCS7 padding makes the ciphertext at
                                    // least one byte longer; the bytes actually decoded are taken
                                    // from Read's count.
                                    var plainTextBytes = new byte[cipherTextBytes.Length];
                                    var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                    _Val = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return _Val;
        }

        /// <summary>
        /// Reverses Encrypt: the first 32 bytes are the salt, the next 32 the IV, and the rest the
        /// 256-bit-block Rijndael ciphertext. Any failure returns an empty string, and
        /// ValidActivation relies on that when it reads a stored chDate.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            string _Val = "";
            try
            {
                // Get the complete stream of bytes that represent:
                // [32 bytes of Salt] + [32 bytes of IV] + [n bytes of CipherText]
                var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
                // Get the saltbytes by extracting the first 32 bytes from the supplied cipherText bytes.
                var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(Keysize / 8).ToArray();
                // Get the IV bytes by extracting the next 32 bytes from the supplied cipherText bytes.
                var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(Keysize / 8).Take(Keysize / 8).ToArray();
                // Get the actual cipher text bytes by removing the first 64 bytes from the cipherText string.
                var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((Keysize / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((Keysize / 8) * 2)).ToArray();


                using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
                {
                    var keyBytes = password.GetBytes(Keysize / 8);
                    using (var symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.BlockSize = Keysize;
                        symmetricKey.Mode = CipherMode.CBC;
                        symmetricKey.Padding = PaddingMode.PKCS7;
                        using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                        {
                            using (var memoryStream = new MemoryStream(cipherTextBytes))
                            {
                                using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                                {
                                    var plainTextBytes = new byte[cipherTextBytes.Length];
                                    var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                    memoryStream.Close();
                                    cryptoStream.Close();
                                    _Val = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            return _Val;

        }

        /// <summary>
        /// Returns the first processor with a non-blank processorID. If there is none, or the WMI
        /// query throws (a null property value also throws here), the fixed fallback string is
        /// returned.
        /// </summary>
        public static string getCPUID()
        {
            string cpuId = "ASDZXC";
            try
            {
                ManagementClass processorClass = new ManagementClass("win32_processor");
                ManagementObjectCollection processors = processorClass.GetInstances();
                foreach (ManagementObject processor in processors)
                {
                    if (processor.Properties["processorID"].Value.ToString().Trim() != "")
                    {
                        cpuId = processor.Properties["processorID"].Value.ToString();
                        break;
                    }
                }
            }
            catch { }
            return cpuId;
        }

        /// <summary>
        /// Works like getCPUID but for the baseboard serial number, queried through WMI with its
        /// own fixed fallback value.
        /// </summary>
        public static string getMOSID()
        {
            string boardSerial = "QWERTY";
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
                foreach (ManagementObject board in searcher.Get())
                {
                    if (board["SerialNumber"].ToString().Trim() != "")
                    {
                        boardSerial = board["SerialNumber"].ToString();
                        break;
                    }
                }
            }
            catch { }
            return boardSerial;
        }

        /// <summary>
        /// Produces the same 32 random bytes as Generate256BitsOfRandomEntropy; Encrypt2 uses it
        /// for its salt and its IV source.
        /// </summary>
        private static byte[] Generate256BitsOfRandomEntropy2()
        {
            var randomBytes = new byte[32]; // 32 Bytes will give us 256 bits.
            using (var rngCsp = new RNGCryptoServiceProvider())
            {
                // Fill the array with cryptographically secure random bytes.
                rngCsp.GetBytes(randomBytes);
            }
            return randomBytes;
        }
        /// <summary>
        /// Extension method that keeps only characters with code points below 128 and drops all
        /// others, so "café" becomes "caf". A null string throws at text.Length.
        /// </summary>
        public static string ConvertUnicodeStringToAscii(this string text)
        {
            StringBuilder asciiOnly = new StringBuilder();
            string str = text;
            for (int i = 0; i < str.Length; i++)
            {
                char ch = (char)str[i];
                int n = (int)ch;
                if (n < 128)
                {
                    asciiOnly.Append(ch);
                }
            }
            return asciiOnly.ToString();
        }

        /// <summary>
        /// Unless _Sync forces it, the method returns when invoice synchronisation is off in
        /// Onboarding or SysSleep is set. Otherwise it shows a wait form and sends each unreported
        /// invoice row through InvoiceQR2.SendInvoiceToZatca one at a time. COND is pasted into the
        /// SQL as it stands, so it must be a valid predicate that can refer to the alias ZI.
        /// </summary>
        public static void SyncZatca(bool _Sync=false, string COND= "EXISTS (SELECT * FROM tbl_inventory NV WHERE NV.serial=ZI.serial )")
        {
            if(!_Sync)
            {
                  if(!Onboarding.synchronize_invoices) return;
                  if(SysSleep) return; 
            }
            DevExpress.XtraSplashScreen.SplashScreenManager s = new(typeof(WF), new DevExpress.XtraSplashScreen.SplashFormProperties());
            if (!s.IsSplashFormVisible) s.ShowWaitForm();
            s.SetWaitFormCaption(Translate("Please wait"));
            s.SetWaitFormDescription(Translate("Synchronizing invoices"));
            DataTable T = new();
            // Rows need REPORTED = 0 and a QRCode longer than 10 characters, and DISTINCT folds
            // identical rows.
            DB.FillDT(ref T, "SELECT DISTINCT serial,EncodedInvoice,InvoiceHash,UUID,InvoiceTypeName FROM zatca_invoices ZI WHERE REPORTED=0 AND LEN(QRCode)>10  AND " + COND + " ;");
            for (int i = 0; i < T.Rows.Count; i++)
            {
                InvoiceQR2 aa = new InvoiceQR2();
                aa.SendInvoiceToZatca(T.Rows[i]["serial"].ToString(), T.Rows[i]["EncodedInvoice"].ToString(), T.Rows[i]["InvoiceHash"].ToString(), T.Rows[i]["UUID"].ToString(), T.Rows[i]["InvoiceTypeName"].ToString(), false);
            }
            if (s.IsSplashFormVisible) s.CloseWaitForm();
        }
        public static DateTime ExDate;
        /// <summary>
        /// Calls ValidActivation in non-silent mode. On success it stores the encrypted DeviceID
        /// and expiry date in the device's sys_activation_mst row and confirms to the user. It
        /// returns the shared Activated flag, which that successful call sets.
        /// </summary>
        public static async Task<bool> Activate()
        {
            if (await ValidActivation())
            {
                DB.ExNonQuery("UPDATE sys_activation_mst SET Licemce=@Licemce,exDate=@exDate WHERE DeviceID=@DeviceID ", new()
                {
                new SqlParameter("@DeviceID", DeviceID),
                new SqlParameter("@Licemce", Encrypt(DeviceID, "YOUR_ACTIVATION_PASSPHRASE")),
                 new SqlParameter("@exDate", Encrypt(ExDate.ToString("yyyy-MM-dd"), "YOUR_ACTIVATION_PASSPHRASE")),
                });
                InfoMsgBox("System has been activated");
            }
            else
            {
                ErrorMsgBox("Invalid activation");
            }
            return Activated;
        }
        /// <summary>
        /// Posts the device ID to a check endpoint and, if the reply contains a fixed marker, asks
        /// a second endpoint for the expiry date. Activation holds when that expiry is later than
        /// ch, and the encrypted ch is then saved as chDate. Silent mode shows no messages and
        /// leaves Activated and ExDate unchanged. An unparseable expiry reply returns false without
        /// a message.
        /// </summary>
        public static async Task<bool> ValidActivation(bool silent = false)
        {
            ServicePointManager.Expect100Continue = false;
            // These ServicePointManager settings apply to the whole process, and each call adds
            // another ValidateCertificate subscription.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            ServicePointManager.ServerCertificateValidationCallback += ValidateCertificate;
            HttpClient cl = new HttpClient();
            Dictionary<string, string> val = new Dictionary<string, string>
            {
                { "key1", DeviceID },
                { "mopschk", "YOUR_CHECK_KEY" },
            };
            // ch is the later of today and the newest trx_date in tbl_inventory, formatted by SQL
            // and parsed with en-US rules, so a future transaction date raises the reference date.
            var ch = DateTime.Parse(DB.ExScalar("SELECT FORMAT(IIF(GETDATE()>ISNULL((SELECT MAX(trx_date) FROM tbl_inventory),GETDATE()),GETDATE(),ISNULL((SELECT MAX(trx_date) FROM tbl_inventory),GETDATE())),'yyyy-MM-dd','en-US')"), new CultureInfo("en-US"));
            try
            {
                FormUrlEncodedContent con = new FormUrlEncodedContent(val);
                HttpResponseMessage res = await cl.PostAsync("https://licensing.example/check-device.php", con);
                var vv = await res.Content.ReadAsStringAsync();
                // The reply is matched by substring, so extra text around the marker still counts
                // as a pass.
                if (vv.Contains("MPOSPCOK"))
                {
                    HttpClient clx = new HttpClient();
                    FormUrlEncodedContent conx = new FormUrlEncodedContent(val);
                    HttpResponseMessage resx = await clx.PostAsync("https://licensing.example/expiry-date.php", conx);
                    var vvx = await resx.Content.ReadAsStringAsync();
                    if (DateTime.TryParse(vvx, new CultureInfo("en-US"), DateTimeStyles.None, out DateTime _ExDate))
                    {
                        if (_ExDate > ch)
                        {
                            if (!silent)
                            {
                                Activated = true;
                                ExDate = _ExDate;
                            }
                            DB.ExNonQuery("UPDATE sys_activation_mst SET chDate=@chDate WHERE DeviceID=@DeviceID", new()
                            {
                            new SqlParameter("@DeviceID", DeviceID),
                            new SqlParameter("@chDate", Encrypt(ch.ToString("yyyy-MM-dd"), "YOUR_ACTIVATION_PASSPHRASE")),
                            });
                            return true;
                        }
                        else
                        {
                            if (!silent)
                            {
                                ErrorMsgBox("Expired activation");
                            }
                        }
                    }
                }
                else
                {
                    if (!silent)
                    {
                        ErrorMsgBox("Invalid activation");
                    }
                }
            }
            catch (HttpRequestException)
            {
                // On a network failure, silent mode falls back to the stored check date. It fails
                // only when that date decrypts and is more than three months before ch: a check
                // date four months earlier fails, one two months earlier passes, and an unreadable
                // or empty chDate passes.
                if (!silent)
                {
                    ErrorMsgBox("Be sure you are connected to the internet");
                }
                else
                {
                    string chDate = DB.ExScalar("SELECT TOP 1 chDate FROM sys_activation_mst WHERE DeviceID=@DeviceID ", new () 
                    {
                        new SqlParameter("@DeviceID", DeviceID)
                    
                    });
                    if(DateTime.TryParse(Decrypt(chDate, "YOUR_ACTIVATION_PASSPHRASE"), out DateTime eDate))
                    {
                         if (eDate<ch.AddMonths(-3))
                        {
                            return false; 
                        }
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Accepts a server certificate only when the platform's chain and name checks reported no
        /// policy errors.
        /// </summary>
        static bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

    }
}
