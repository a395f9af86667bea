/*
 * Runs the application's main window. The constructor checks an update server, applies
 * right-to-left layout and translates captions. Load fills the tile grid of top-level modules and
 * checks activation. Shown builds the accordion menu from the SystemMenu table, loads the stock
 * and expiry notifications, and reads the seller tax data. Menu elements and tiles open forms by
 * reflection from a stored form name, after a per-user privilege check. Most settings come from
 * the first row of SYS.Sys_Setting (country, thresholds, backup options). Closing asks for
 * confirmation, may sync and back up the database, and then either exits or restarts the
 * application.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using System.Diagnostics;
using EvsaNex.Properties;
using System.Data.SqlClient;
using System.IO.Compression;

namespace EvsaNex
{
    public partial class frmMain : XtraForm
    {
        /// <summary>
        /// Builds the designer controls first, because the rest of the constructor reads and
        /// changes their captions, fonts and layout.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // The update check runs before any UI text is translated. A failure here only shows a
            // message and never stops the form from being built.
            try
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // The handler is added to a static, process-wide event, so it applies to every
                // later HTTPS request made through ServicePointManager, not only this one.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(ValidateCertificate);
                var webClient = new System.Net.WebClient();
                webClient.Encoding = System.Text.Encoding.UTF8;
                string result = webClient.DownloadString("https://updates.example/download/Version.txt").Trim();
                // An update is offered whenever the downloaded version text does not contain the
                // running ProductVersion. A substring match is used, so the file may list several
                // accepted versions.
                if (!result.Contains(Application.ProductVersion))
                {
                    frmUpdate f = new frmUpdate();
                    using (var client = new System.Net.WebClient())
                    {
                        var result2 = client.DownloadString("https://updates.example/download/mposupdater.txt").Trim();
                        // A flag value of "1" makes the update mandatory: ForceUpdate is set and
                        // the updater is shown modally. Any other value shows it non-modally, so
                        // the user can keep working.
                        if (result2 == "1")
                        {
                            f.ForceUpdate = true;
                            f.ShowDialog();
                        }
                        else
                        {
                            f.Show();
                        }
                    }
                }
            }
            catch (System.Net.WebException)
            {
                SYS.ShowNotification(SYS.Translate("Warning"), "لا يمكن الاتصال بسيرفر التحديث — قد يكون الجدار الناري أو الإنترنت يمنع الاتصال.");
            }
            catch (Exception)
            {
                SYS.ErrorMsgBox("فشل التحقق من التحديث.", false);
            }

            // Right-to-left is applied to the form and also, explicitly, to the accordion and the
            // notification grid. Those two are set separately here.
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
                AC.RightToLeft = RightToLeft.Yes;
                GC2.RightToLeft = RightToLeft.Yes;
            }

            // Captions set in the designer act as translation keys. SYS.Translate replaces each
            // one with its text in the current language.
            GV2.ViewCaption = SYS.Translate(GV2.ViewCaption);
            cNotifications.Caption = SYS.Translate(cNotifications.Caption);

            cUser.Caption = SYS.UserName;
            // The branch label font is rebuilt one point larger and bold, starting from its
            // current family and size.
            cStoreBranch.Appearance.Font = new System.Drawing.Font(cStoreBranch.Appearance.Font.Name, cStoreBranch.Appearance.Font.Size + 1, System.Drawing.FontStyle.Bold);

            GV.Appearance.ItemNormal.Font = new System.Drawing.Font(GV.Appearance.ItemNormal.Font.Name, GV.Appearance.ItemNormal.Font.Size + 4, System.Drawing.FontStyle.Bold);
            GV.Appearance.ItemNormal.ForeColor = System.Drawing.Color.FromArgb(14, 0, 92);
            // Only the designer-defined accordion elements exist at this point. The
            // database-driven menu built later by Fill_Cord already gets translated titles from
            // SQL.
            foreach (var item in AC.Elements)
            {
                TranslateMenu(item);
            }
            cChangePassword.Caption = SYS.Translate(cChangePassword.Caption);
            // The window title shows the translated caption followed by the running version
            // number.
            Text = SYS.Translate(Text) + " " + Application.ProductVersion;
            repositoryItemButtonEdit1.Buttons[0].ToolTip = SYS.Translate(repositoryItemButtonEdit1.Buttons[0].ToolTip);
        }

        /// <summary>
        /// Accepts a server certificate only when the SSL policy check reports no errors at all.
        /// </summary>
        private static bool ValidateCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Translates a menu element's text. For a group, it also translates each direct child and
        /// recurses into any child that is itself a group, so nested groups at any depth are
        /// covered.
        /// </summary>
        void TranslateMenu(DevExpress.XtraBars.Navigation.AccordionControlElement item)
        {
            if (item.Style == DevExpress.XtraBars.Navigation.ElementStyle.Group)
            {
                item.Text = SYS.Translate(item.Text);
                foreach (var item2 in item.Elements)
                {
                    item2.Text = SYS.Translate(item2.Text);
                    if (item2.Style == DevExpress.XtraBars.Navigation.ElementStyle.Group)
                    {
                        TranslateMenu(item2);
                    }
                }
            }
            else
            {
                item.Text = SYS.Translate(item.Text);
            }
        }

        /// <summary>
        /// The handler is async so that the activation check can await SYS.ValidActivation without
        /// blocking the UI thread. Every step after the await resumes on the UI thread.
        /// </summary>
        private async void frmMain_Load(object sender, EventArgs e)
        {
            DataTable DT = new DataTable();
            // Loads the top-level MainGrid modules. Each title is translated through
            // LangTranslation into the SysLang column, falling back to the English title. CanView
            // comes from the user's newest privilege row and defaults to false when there is none.
            // Pic starts as a placeholder binary column so it can hold image bytes.
            DB.FillDT(ref DT, "SELECT ID,ISNULL((SELECT TOP 1 [" + SYS.SysLang + "] FROM LangTranslation WHERE en=Title),Title) Title ,CONVERT(VARBINARY(MAX),0) Pic,FormName,IsGroup " +
                " , ISNULL((SELECT TOP 1 CanView FROM MainGridPrivileges GP WHERE GP.MainGridID=M.ID AND GP.UserID=" + SYS.UserID.ToString() + " ORDER BY ID DESC),CONVERT(BIT,0)) CanView" +
                " FROM MainGrid M WHERE ParentID=0 ORDER BY OrderIndex ");
            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Each tile picture comes from a resource named "i" plus the row ID. For example,
                // ID 3 reads resource "i3", converted to a byte array for the picture column.
                DT.Rows[i]["Pic"] = (byte[])converter.ConvertTo(Resources.ResourceManager.GetObject("i" + DT.Rows[i]["ID"].ToString()), typeof(byte[]));
            }
            GC.DataSource = DT;
            // Subscribes so that any later skin or palette change is saved to user settings.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            // The clock caption is set once here. timer1_Tick refreshes it every 60 seconds after
            // the timer starts.
            cTime.Caption = DateTime.Now.ToString("yyyy-MM-dd hh:mm tt");
            timer1.Start();
            if (await IsActivated())
            {
                // When activated, the red status text is hidden and the button reads "Activated".
                // Otherwise both captions are translated and the activate button is made bold to
                // draw attention.
                ActiveState.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                cActivate.Caption = SYS.Translate("Activated");
            }
            else
            {
                ActiveState.Caption = SYS.Translate(ActiveState.Caption);
                cActivate.Caption = SYS.Translate(cActivate.Caption);
                cActivate.ItemAppearance.Normal.Font = new System.Drawing.Font(cActivate.ItemAppearance.Normal.Font.FontFamily, cActivate.ItemAppearance.Normal.Font.Size, System.Drawing.FontStyle.Bold);
            }
            // The store and branch caption and the drive warning depend on the settings table
            // having a backup_path column. Without that column, both are skipped.
            if (SYS.Sys_Setting.Columns["backup_path"] != null)
            {
                cStoreBranch.Caption = SYS.Sys_Setting.Rows[0]["store_name"].ToString() + " - " + DB.Branch_Name;
                // Warns when the backup path begins with the letter C, for example "C:\Backups".
                // The check is case-insensitive because of ToUpper.
                if (SYS.Sys_Setting.Rows[0]["backup_path"].ToString().ToUpper().StartsWith("C"))
                {
                    SYS.ShowNotification(SYS.Translate("Warning"), SYS.Translate("Storing backups in driver c may cause loss of data"));
                }
            }
        }

        /// <summary>
        /// Builds the accordion menu recursively from SystemMenu. Call it with ParentID 0 to clear
        /// and rebuild the whole tree. A non-zero ParentID requires ParentControl, which receives
        /// that parent's children.
        /// </summary>
        public void Fill_Cord(long ParentID, DevExpress.XtraBars.Navigation.AccordionControlElement ParentControl = null)
        {
            if (ParentID == 0) AC.Elements.Clear();
            string whr = "1=1";
            // When the settings country code is "6", the menu entry with ID 3 is left out of every
            // level of the query.
            if (SYS.Sys_Setting.Rows[0]["country"].ToString() == "6")
            {
                whr = "M.ID!=3";
            }
            DataTable DTID = new DataTable();
            DB.FillDT(ref DTID, "SELECT ISNULL((SELECT TOP 1 [" + SYS.SysLang + "] FROM LangTranslation WHERE en=Title),Title) Title,IsGroup,M.ID,M.ImageIndex "
                + "FROM SystemMenu M " +
                " WHERE ParentId=" + ParentID.ToString() + " AND " + whr + " ORDER BY NodeOrder");
            for (int i = 0; i < DTID.Rows.Count; i++)
            {
                // IsGroup is read as text and parsed, so the column value must render as "True" or
                // "False". Leaf items get a click handler; groups do not.
                if (!Boolean.Parse(DTID.Rows[i]["IsGroup"].ToString()))
                {
                    DevExpress.XtraBars.Navigation.AccordionControlElement ace = new DevExpress.XtraBars.Navigation.AccordionControlElement();
                    ace.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                    ace.ImageIndex = int.Parse(DTID.Rows[i]["ImageIndex"].ToString());
                    // The "ci" prefix plus the database ID is what Lv1_Click later strips off to
                    // find the menu ID, so the two must stay in step.
                    ace.Name = "ci" + DTID.Rows[i]["ID"].ToString();
                    ace.Text = DTID.Rows[i]["Title"].ToString();
                    ace.Click += Lv1_Click;
                    if (ParentID == 0)
                    {
                        AC.Elements.Add(ace);
                    }
                    else
                    {
                        ParentControl.Elements.Add(ace);
                    }
                }
                else
                {
                    DevExpress.XtraBars.Navigation.AccordionControlElement ace = new DevExpress.XtraBars.Navigation.AccordionControlElement();
                    ace.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
                    ace.ImageIndex = int.Parse(DTID.Rows[i]["ImageIndex"].ToString());
                    ace.Name = "ci" + DTID.Rows[i]["ID"].ToString();
                    ace.Text = DTID.Rows[i]["Title"].ToString();
                    if (ParentID == 0)
                    {
                        AC.Elements.Add(ace);
                    }
                    else
                    {
                        ParentControl.Elements.Add(ace);
                    }
                    // Recursion happens after the group is added, so its children attach to an
                    // element already in the tree. A cycle in ParentId would never end.
                    Fill_Cord(long.Parse(DTID.Rows[i]["Id"].ToString()), ace);
                }
            }
            // Runs at every level of the recursion. The last call made still leaves the whole tree
            // expanded.
            AC.ExpandAll();
        }
        /// <summary>
        /// Opens the form for a clicked menu item. It first checks the user's newest privilege row
        /// for that menu ID, then reuses an open form with the same Name, or creates one by
        /// reflection and shows it modally.
        /// </summary>
        private void Lv1_Click(object sender, EventArgs e)
        {
            string name;
            // Drops the two-character "ci" prefix set in Fill_Cord. For example, "ci42" yields
            // "42".
            name = (sender as DevExpress.XtraBars.Navigation.AccordionControlElement).Elements.Element.Name.Substring(2);
            bool CanView = bool.Parse(DB.ExScalar("SELECT TOP 1 CanView FROM SystemMenuPrivileges WHERE UserID=@UserID AND SystemMenuID=@MenuID  ORDER BY ID DESC",
                new List<SqlParameter>() { new SqlParameter("@UserID", SYS.UserID), new SqlParameter("@MenuID", name.Trim()) }));
            if (!CanView)
            {
                SYS.InfoMsgBox("Access Denied!");
                return;
            }

            // The stored FormName must match both a class name in the EvsaNex namespace and the
            // Name of that form when open. The open-form search and the reflection lookup both
            // rely on it.
            string FormName = DB.ExScalar("select FormName from SystemMenu where ID = @MenuID ",
                new List<SqlParameter>() { new SqlParameter("@MenuID", name.Trim()) });
            foreach (Form tmpfrm in System.Windows.Forms.Application.OpenForms)
            {
                if (tmpfrm.Name == FormName)
                {
                    tmpfrm.BringToFront();
                    tmpfrm.Focus();
                    return;
                }
            }
            // Type.GetType gets the full namespace-qualified name. A FormName that does not
            // resolve to an XtraForm type fails at this point.
            XtraForm frm = (XtraForm)Activator.CreateInstance(Type.GetType("EvsaNex." + FormName));
            frm.ShowDialog();
            frm.BringToFront();

        }
        /// <summary>
        /// Saves the current skin and SVG palette to user settings whenever the global
        /// look-and-feel changes, so they survive a restart.
        /// </summary>
        private void Default_StyleChanged(object sender, EventArgs e)
        {
            Settings.Default["SkinName"] = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            Settings.Default["PaletteName"] = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSvgPaletteName;
            Settings.Default.Save();
        }
        /// <summary>
        /// After the main form closes, the application exits only when SYS.Updated is set. In every
        /// other case it restarts.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (SYS.Updated)
            {
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                System.Windows.Forms.Application.Restart();
            }
        }
        private void cNotifications_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the notification flyout with its beak 20 pixels right of and below the
            // top-left corner of the button's first link on screen.
            System.Drawing.Point pnt = new System.Drawing.Point(cNotifications.Links[0].ScreenBounds.Location.X + 20, cNotifications.Links[0].ScreenBounds.Location.Y + 20);
            fNotifications.ShowBeakForm(pnt);
        }
        /// <summary>
        /// Opens the module behind a clicked tile. The frmOpenWindows module gets the tile's ID,
        /// picture and title and does no privilege check here. Every other module checks CanView
        /// from the tile row first.
        /// </summary>
        private void GV_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            string FormName;
            FormName = GV.GetRowCellValue(e.Item.RowHandle, "FormName").ToString();
            if (FormName == "frmOpenWindows")
            {
                frmOpenWindows f = new frmOpenWindows(int.Parse(GV.GetRowCellValue(e.Item.RowHandle, "ID").ToString()), (byte[])GV.GetRowCellValue(e.Item.RowHandle, "Pic"), GV.GetRowCellValue(e.Item.RowHandle, "Title").ToString());
                // The sub-window is sized 200 pixels shorter than the main window. For example, a
                // main window 900 pixels tall gives 700.
                f.Height = this.Height - 200;
                f.ShowDialog();
                f.BringToFront();
            }
            else
            {
                bool CanView = bool.Parse(GV.GetRowCellValue(e.Item.RowHandle, "CanView").ToString());
                if (!CanView)
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                XtraForm frm = (XtraForm)Activator.CreateInstance(Type.GetType("EvsaNex." + FormName));
                // Other modules are sized 150 pixels smaller than the main window in both
                // directions.
                frm.Height = this.Height - 150;
                frm.Width = this.Width - 150;
                // The two POS forms open non-modally, so the main window stays usable alongside
                // them. Every other form blocks until it is closed.
                if (frm.Name == "frmSalesPOS" || frm.Name == "frmPurchasePOS")
                {
                    frm.Show();
                }
                else
                {
                    frm.ShowDialog();
                }
                frm.BringToFront();
            }
        }
        /// <summary>
        /// Runs after the window first appears. It builds the menu, loads the notification summary,
        /// builds the report header and loads the seller tax data.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            Fill_Cord(0);
            // Sets the icon to the "no notifications" image first. It is switched to the alert
            // image only if the query below returns any row.
            cNotifications.ImageOptions.Image = Resources.n0;
            double qty = 0;
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                // The safety-stock threshold is parsed with int.Parse, so a decimal value in
                // settings would throw here. Both thresholds stay 0 when the settings table is
                // empty.
                qty = int.Parse(SYS.Sys_Setting.Rows[0]["notify_safty_stock"].ToString());
            }
            int expiry = 0;
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                expiry = int.Parse(SYS.Sys_Setting.Rows[0]["notify_expiry"].ToString());
            }

            DataTable DT2 = new DataTable();
            // Each UNION branch is TOP 1, so DT2 holds at most one row per condition, five in all.
            // Each row carries a translated message and an nType code (1 to 5) that
            // GV2_RowCellClick uses to pick the detail report. In branch 3, the remaining quantity
            // is product_quantity when the balance is positive, otherwise product_quantity plus
            // the balance. For example, quantity 10 with balance -4 gives 6, which counts.
            DB.FillDT(ref DT2, " SELECT TOP 1 @Msg1 Descreption, 1 nType FROM( SELECT P.products_id, P.product_name, P.product_price, BL.Balance product_quantity FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(0) BL ON BL.products_id=P.products_id WHERE P.deleted = 0 AND P.Package = 0) G WHERE product_quantity <= " + qty.ToString() + " "
                + " UNION ALL SELECT TOP 1 @Msg2 Descreption, 2 nType FROM( SELECT P.products_id, P.product_name, P.product_price, BL.Balance product_quantity, P.safty_stock FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(0) BL ON BL.products_id=P.products_id WHERE P.deleted = 0 AND P.safty_stock>0 AND P.Package = 0) G WHERE product_quantity <= safty_stock "
                + " UNION ALL SELECT TOP 1 @Msg4 Descreption, 4 nType FROM( SELECT W.warehouse_name, P.products_id, P.product_name, P.product_price, BL.Balance product_quantity FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=P.products_id LEFT JOIN tbl_warehouses W ON W.ID=BL.warehouse_id WHERE P.deleted = 0 AND P.Package = 0) G WHERE product_quantity <= " + qty.ToString() + " "
                + " UNION ALL SELECT TOP 1 @Msg5 Descreption, 5 nType FROM( SELECT W.warehouse_name, P.products_id, P.product_name, P.product_price, BL.Balance product_quantity, P.safty_stock FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=P.products_id LEFT JOIN tbl_warehouses W ON W.ID=BL.warehouse_id WHERE P.deleted = 0 AND P.safty_stock>0 AND P.Package = 0) G WHERE product_quantity <= safty_stock "
                + " UNION ALL SELECT TOP 1 @Msg3 Descreption, 3 nType FROM ( SELECT products_id, product_name, expire_date, product_quantity, Balance as REM FROM( SELECT NV.trx_date, P.products_id, P.product_name, nv.expire_date, NV.product_quantity, BL.Balance Balance FROM tbl_inventory NV LEFT JOIN dbo.GetItemBalanceAll(0) BL ON BL.products_id=NV.products_id LEFT JOIN tbl_products_trn P ON P.products_id = NV.products_id WHERE NV.deleted = 0  AND NV.package_id = '' AND trx_type_id IN(1, 2, 8, 10, 11) ) T ) T2 WHERE  IIF(REM > 0, ISNULL(product_quantity,0) , ISNULL(product_quantity,0) + REM) > 0 AND expire_date<DATEADD(DAY," + expiry.ToString() + ",CONVERT(DATE, GETDATE())) ",
                new List<SqlParameter>()
                {
                    new SqlParameter("@Msg1", SYS.Translate("Products almost ended")),
                    new SqlParameter("@Msg2", SYS.Translate("Products reached to safty stock")),
                    new SqlParameter("@Msg4", SYS.Translate("Products almost ended by warehouse")),
                    new SqlParameter("@Msg5", SYS.Translate("Products reached to safty stock by warehouse")),
                    new SqlParameter("@Msg3", SYS.Translate("Products about to expire"))
                }, false);
            GC2.DataSource = DT2;
            if (DT2.Rows.Count > 0)
            {
                cNotifications.ImageOptions.Image = Resources.n1;
            }

            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                // The report header is built from five lines: store name, address, mobile, tax
                // number and registration number. The "Tax No:" and "C.R No:" labels appear only
                // when the matching value is non-empty; the line breaks are kept either way.
                SYS.ReportHeader = SYS.Sys_Setting.Rows[0]["store_name"].ToString()
                + Environment.NewLine + SYS.Sys_Setting.Rows[0]["address"].ToString()
                + Environment.NewLine + SYS.Sys_Setting.Rows[0]["mobile"].ToString()
                + Environment.NewLine + (SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length > 0 ? SYS.Translate("Tax No: ") : "") + SYS.Sys_Setting.Rows[0]["taxno"].ToString()
                + Environment.NewLine + (SYS.Sys_Setting.Rows[0]["regno"].ToString().Length > 0 ? SYS.Translate("C.R No: ") : "") + SYS.Sys_Setting.Rows[0]["regno"].ToString();

                DataTable DT4 = new DataTable();
                DB.FillDT(ref DT4, "SELECT * FROM Tax_Seller ", null, false);
                // When a seller row exists, its values are copied into the static Onboarding
                // fields for later use. ZatcaCategory must parse as an integer and
                // synchronize_invoices as a boolean.
                if (DT4.Rows.Count > 0)
                {
                    Onboarding.requestID = DT4.Rows[0]["SupplierPartyID"].ToString();
                    Onboarding.CSRData = DT4.Rows[0]["CSRData"].ToString();
                    Onboarding.PrivateKey = DT4.Rows[0]["PrivateKey"].ToString();
                    Onboarding.Certificate = DT4.Rows[0]["Certificate"].ToString();
                    Onboarding.Publickey = DT4.Rows[0]["Publickey"].ToString();
                    Onboarding.Secret = DT4.Rows[0]["Secret"].ToString();
                    Onboarding.OTP = DT4.Rows[0]["OTP"].ToString();
                    Onboarding.zCategory = int.Parse(DT4.Rows[0]["ZatcaCategory"].ToString());
                    Onboarding.synchronize_invoices = Boolean.Parse(SYS.Sys_Setting.Rows[0]["synchronize_invoices"].ToString());
                }
            }
        }

        /// <summary>
        /// Works out the device ID from hardware, or from an install ID when atype is "A2". It then
        /// checks the stored encrypted license and expiry date for that device, and asks
        /// SYS.ValidActivation for final confirmation. It sets SYS.DeviceID, and on success
        /// SYS.Activated.
        /// </summary>
        async Task<bool> IsActivated()
        {
            string readValue = "";
            if (readValue.Length < 5)
            {
                try
                {
                    // Tries the combined disk and board hash first, and falls back to the physical
                    // disk serial of the C volume if that throws.
                    readValue = DiskHardware.GetDiskAndBoardSerialHash("C:");
                }
                catch
                {
                    readValue = DiskHardware.GetPhysicalDiskSerialForVolume("C");
                }
            }
            if (readValue.Length < 5)
            {
                readValue = "5454434544454354534354545464699387373765656565";
            }

            string atype = DB.ExScalar("SELECT TOP 1 atype FROM tbl_atype ");

            if (atype.Equals("A2"))
            {
                readValue = SoftwareId.GetOrCreateInstallId();
                SYS.act2 = true;
            }

            // The device ID is the decimal value of every ASCII byte of readValue, joined
            // together. For example, "AB" gives "6566".
            byte[] ddd = System.Text.Encoding.ASCII.GetBytes(readValue);
            string DeviceID = "";
            foreach (byte dd in ddd)
            {
                DeviceID = DeviceID + dd.ToString();
            }
            SYS.DeviceID = DeviceID;

            DateTime VAL;
            // The reference date is the later of the server's current date and the newest
            // inventory transaction date. A transaction dated after the server time therefore
            // moves the reference forward.
            VAL = DateTime.Parse(DB.ExScalar("SELECT IIF(GETDATE()>ISNULL((SELECT MAX(trx_date) FROM tbl_inventory),GETDATE()),GETDATE(),ISNULL((SELECT MAX(trx_date) FROM tbl_inventory),GETDATE()))"));
            // The query returns "01" when no row exists for this device, and "New" when a row
            // exists with no license. Only "01" inserts a new row, so each device is registered
            // once.
            string Licemce = DB.ExScalar("SELECT ISNULL((SELECT TOP 1 ISNULL(Licemce,'New') FROM sys_activation_mst WHERE DeviceID=@DeviceID),'01') ", new List<SqlParameter>() { new SqlParameter("@DeviceID", SYS.DeviceID) });
            if (Licemce == "01") { DB.ExNonQuery("INSERT INTO sys_activation_mst (DeviceID) VALUES (@DeviceID)", new List<SqlParameter>() { new SqlParameter("@DeviceID", SYS.DeviceID) }); }
            if (Licemce.Trim() != "" && Licemce != "01")
            {
                // The license must decrypt to this exact device ID. The expiry date is stored
                // encrypted as well and must decrypt to a parseable date.
                if (SYS.DeviceID == SYS.Decrypt(Licemce, "ACTIVATION_KEY_PLACEHOLDER"))
                {
                    string exDate = DB.ExScalar("SELECT ISNULL((SELECT TOP 1 exDate FROM sys_activation_mst WHERE DeviceID=@DeviceID),DATEADD(DAY,-1,GETDATE())) ", new List<SqlParameter>() { new SqlParameter("@DeviceID", SYS.DeviceID) });
                    DateTime eDate;

                    if (DateTime.TryParse(SYS.Decrypt(exDate, "ACTIVATION_KEY_PLACEHOLDER"), out eDate))
                    {

                        if (VAL < eDate)
                        {
                            if (await SYS.ValidActivation())
                            {
                                SYS.Activated = true;
                                // Within the last five days before expiry, the user is warned but
                                // activation still succeeds. For example, with an expiry 3 days
                                // after the reference date, the message is shown.
                                if (VAL > eDate.AddDays(-5))
                                {
                                    SYS.InfoMsgBox("Activation almost expire");
                                }
                                return true;
                            }

                        }

                    }
                }
            }
            return false;

        }

        /// <summary>
        /// Only clicks on the Rep button column open a report. The row's nType picks the detail
        /// query and the report layout, and each query matches its notification branch in
        /// frmMain_Shown.
        /// </summary>
        private void GV2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "Rep")
            {
                if (GV2.GetRowCellValue(e.RowHandle, "nType").ToString() == "1")
                {
                    double qty = 0;
                    if (SYS.Sys_Setting.Rows.Count > 0)
                    {
                        qty = int.Parse(SYS.Sys_Setting.Rows[0]["notify_safty_stock"].ToString());
                    }
                    DataTable DT = new DataTable();
                    DB.FillDT(ref DT, "SELECT products_id, product_name, product_price, product_quantity, (product_price * product_quantity) total FROM( SELECT P.products_id, P.product_name, P.product_price, BL.Balance product_quantity FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(0) BL ON BL.products_id=P.products_id WHERE P.deleted = 0 AND P.Package = 0) G WHERE product_quantity <= " + qty.ToString() + " ");
                    // The report layout is read from an embedded resource through a new
                    // MemoryStream, and the current time is passed as both the start and end date.
                    SYS.PrintView(DT, new System.IO.MemoryStream(Resources.Ended_products_sale), DateTime.Now, DateTime.Now);
                }
                if (GV2.GetRowCellValue(e.RowHandle, "nType").ToString() == "2")
                {
                    DataTable DT = new DataTable();
                    DB.FillDT(ref DT, "SELECT products_id, product_name, product_price, product_quantity, safty_stock FROM( SELECT P.products_id, P.product_name, P.product_price, BL.Balance product_quantity, P.safty_stock FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(0) BL ON BL.products_id=P.products_id WHERE P.deleted = 0 AND P.safty_stock>0 AND P.Package = 0) G WHERE product_quantity <= safty_stock ");
                    SYS.PrintView(DT, new System.IO.MemoryStream(Resources.Products_safty_stock), DateTime.Now, DateTime.Now);
                }
                if (GV2.GetRowCellValue(e.RowHandle, "nType").ToString() == "4")
                {
                    double qty = 0;
                    if (SYS.Sys_Setting.Rows.Count > 0)
                    {
                        qty = int.Parse(SYS.Sys_Setting.Rows[0]["notify_safty_stock"].ToString());
                    }
                    DataTable DT = new DataTable();
                    DB.FillDT(ref DT, "SELECT warehouse_name, products_id, product_name, product_price, product_quantity, (product_price * product_quantity) total FROM( SELECT W.warehouse_name, P.products_id, P.product_name, P.product_price, BL.Balance product_quantity FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=P.products_id LEFT JOIN tbl_warehouses W ON W.ID=BL.warehouse_id WHERE P.deleted = 0 AND P.Package = 0) G WHERE product_quantity <= " + qty.ToString() + " ");
                    SYS.PrintView(DT, new System.IO.MemoryStream(Resources.Ended_products_by_warehouse), DateTime.Now, DateTime.Now);
                }
                if (GV2.GetRowCellValue(e.RowHandle, "nType").ToString() == "5")
                {
                    DataTable DT = new DataTable();
                    DB.FillDT(ref DT, "SELECT warehouse_name, products_id, product_name, product_price, product_quantity, safty_stock FROM( SELECT W.warehouse_name, P.products_id, P.product_name, P.product_price, BL.Balance product_quantity, P.safty_stock FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(0) BL ON BL.products_id=P.products_id LEFT JOIN tbl_warehouses W ON W.ID=BL.warehouse_id WHERE P.deleted = 0 AND P.safty_stock>0 AND P.Package = 0) G WHERE product_quantity <= safty_stock ");
                    SYS.PrintView(DT, new System.IO.MemoryStream(Resources.Products_safty_stock_by_warehouse), DateTime.Now, DateTime.Now);
                }
                if (GV2.GetRowCellValue(e.RowHandle, "nType").ToString() == "3")
                {
                    int expiry = 0;
                    if (SYS.Sys_Setting.Rows.Count > 0)
                    {
                        expiry = int.Parse(SYS.Sys_Setting.Rows[0]["notify_expiry"].ToString());
                    }
                    DataTable DT = new DataTable();
                    // This detail list keeps only rows with a positive remaining balance and sorts
                    // them by expiry date, soonest first.
                    DB.FillDT(ref DT, "SELECT products_id,product_name,expire_date, REM Balance FROM ( SELECT products_id, product_name, expire_date, product_quantity, Balance as REM FROM( SELECT NV.trx_date, P.products_id, P.product_name, nv.expire_date, NV.product_quantity, BL.Balance Balance FROM tbl_inventory NV LEFT JOIN dbo.GetItemBalanceAll(0) BL ON BL.products_id=NV.products_id LEFT JOIN tbl_products_trn P ON P.products_id = NV.products_id WHERE NV.deleted = 0  AND NV.package_id = '' AND trx_type_id IN(1, 2, 8, 10, 11) ) T) T2 WHERE REM > 0 AND expire_date<DATEADD(DAY," + expiry.ToString() + ",CONVERT(DATE, GETDATE())) ORDER BY expire_date ");
                    SYS.PrintView(DT, new System.IO.MemoryStream(Resources.Products_report_by_expiry_date), DateTime.Now, DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Runs only when no update is pending. If the user declines, closing is cancelled. If the
        /// user confirms, the app may sync tax invoices and take a compressed database backup
        /// before the window closes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (!SYS.Updated)
            {
                if (!SYS.DesisionMsgBox("Do you want to close the application?"))
                {

                    e.Cancel = true;

                }
                else
                {
                    // Set before the sync and backup, so other code can tell that the application
                    // is shutting down.
                    SYS.SysClose = true;
                    // Invoices are synced on close only when the country code is 6 and the tax
                    // number has exactly 15 characters. The same condition gates the periodic sync
                    // in timer1_Tick.
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
                    {
                        
                        SYS.SyncZatca(false, "EXISTS (SELECT * FROM tbl_inventory NV WHERE NV.serial=ZI.serial )");
                    }

                    if (bool.Parse(SYS.Sys_Setting.Rows[0]["daily_backup"].ToString()) && SYS.Sys_Setting.Rows[0]["backup_path"].ToString().Length > 2)
                    {
                        // Backups go into a subfolder named after the database, under the
                        // configured backup path.
                        string path = SYS.Sys_Setting.Rows[0]["backup_path"].ToString() + "\\" + DB.Database;

                        if (System.IO.Directory.Exists(path))
                        {
                            try
                            {
                                // Old backups are pruned first. Only files whose name contains
                                // "ZalteDor" are looked at, and the 10 characters starting at
                                // index 9 must parse as a date.
                                var files = Directory.GetFiles(path)
                                .Select(f => new FileInfo(f))
                                .Where(f => f.Name.Contains("ZalteDor"))
                                .ToList();
                                foreach (var file in files)
                                {
                                    DateTime FileDate = DateTime.Parse(file.Name.Substring(9, 10));
                                    // For example, with backup_days set to 7, any matching file
                                    // dated more than 7 days before today is deleted.
                                    if (FileDate < DateTime.Now.Date.AddDays(-1 * double.Parse(SYS.Sys_Setting.Rows[0]["backup_days"].ToString())))
                                    {
                                        System.IO.File.Delete(file.FullName);
                                    }
                                }

                                #region splash
                                DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(typeof(global::EvsaNex.WF), new DevExpress.XtraSplashScreen.SplashFormProperties());
                                if (!splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.ShowWaitForm();
                                splashScreenManager1.SetWaitFormCaption(SYS.Translate("Please wait"));
                                splashScreenManager1.SetWaitFormDescription(SYS.Translate("Data Backup"));
                                #endregion

                                // The timestamp in the file name goes down to the second, so
                                // repeated backups do not overwrite each other.
                                string file2 = DB.Database + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".bak";
                                // The backup file path is passed as a parameter, while the
                                // database name is set in brackets inside the SQL text. WITH INIT
                                // overwrites any existing backup sets in that file.
                                DB.ExNonQuery(@"BACKUP DATABASE [" + DB.Database + @"] TO DISK = @Path WITH  INIT, STATS = 10;",
                                    new List<SqlParameter>() { new SqlParameter("@Path", path + "\\" + file2) }, false, false);

                                string originalFilePath = Path.Combine(path, file2);
                                string zipFilePath = Path.Combine(path, file2.Replace(".bak","") + ".zip");

                                // The .bak file is zipped next to itself under the same base name,
                                // and the uncompressed copy is deleted afterwards.
                                using (ZipArchive archive = ZipFile.Open(zipFilePath, ZipArchiveMode.Create))
                                {
                                    archive.CreateEntryFromFile(originalFilePath, Path.GetFileName(file2));
                                }
                                System.IO.File.Delete(path + "\\" + file2);
                                #region splash
                                if (splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.CloseWaitForm();
                                #endregion
                            }
                            catch
                            {

                            }
                        }
                        else
                        {

                            // When the folder is missing, it is only created here and no backup is
                            // taken this time. The next confirmed close finds the folder and backs
                            // up.
                            CreateBKpath(path);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the backup folder if it does not exist. Any error, such as a bad path or no
        /// access, is ignored.
        /// </summary>
        private void CreateBKpath(string path)
        {
            try
            {
                // Create the directory if it doesn't exist
                if (!System.IO.Directory.Exists(path))
                {
                    DirectoryInfo directoryInfo = System.IO.Directory.CreateDirectory(path);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After the activation dialog closes, the status bar is updated only if SYS.Activated was
        /// set. Otherwise the "not activated" captions stay as they were.
        /// </summary>
        private void cActivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmActivation f = new frmActivation();
            f.ShowDialog();
            if (SYS.Activated)
            {
                ActiveState.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                cActivate.Caption = SYS.Translate("Activated");
            }
        }

        /// <summary>
        /// Fires every 60 seconds, the designer interval. Besides refreshing the clock, it syncs
        /// tax invoices under the same country and tax-number condition used on close, whenever a
        /// tick lands on a minute divisible by ten (0, 10, 20 and so on).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            cTime.Caption = DateTime.Now.ToString("yyyy-MM-dd hh:mm tt");
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
            {
                if (DateTime.Now.Minute % 10 == 0)
                {
                    SYS.SyncZatca(false, "EXISTS (SELECT * FROM tbl_inventory NV WHERE NV.serial=ZI.serial )");
                }

            }
        }

        private void cCalculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process proc = Process.Start("calc.exe");
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            CalcMenu();
        }

        /// <summary>
        /// Sizes each tile from the window size, giving about 7.2 tiles across and a quarter of the
        /// height. For example, a 1440×800 window gives 200×200. When the accordion is not in
        /// Normal state, its width is subtracted first: with a 72-pixel accordion, (1440−72)/7.2 =
        /// 190.
        /// </summary>
        void CalcMenu()
        {
            if (AC.OptionsMinimizing.State == DevExpress.XtraBars.Navigation.AccordionControlState.Normal)
            {
                GV.OptionsTiles.ItemSize = new System.Drawing.Size(Convert.ToInt32(Width / 7.2), Convert.ToInt32(Height / 4));
            }
            else
            {
                GV.OptionsTiles.ItemSize = new System.Drawing.Size(Convert.ToInt32((Width - AC.Width) / 7.2), Convert.ToInt32(Height / 4));
            }
        }

        /// <summary>
        /// Recalculates tile sizes when the accordion is minimized or restored, because the usable
        /// width changes.
        /// </summary>
        private void AC_StateChanged(object sender, EventArgs e)
        {
            CalcMenu();
        }

        private void cChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChangePW f = new frmChangePW();
            f.ShowDialog();
        }

        private void cAPI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void GC_Click(object sender, EventArgs e)
        {

        }
    }
}
