/*
 * Edits the seller record stored in the Tax_Seller table. On load, the first row fills the serial,
 * user name and password boxes and the category radio group. Save starts a timer, and the timer's
 * tick runs CreateCert. CreateCert validates the inputs, updates or inserts the row, writes audit
 * entries, reloads the table and copies the stored values into Onboarding. DT7 is the shared
 * state: whether it holds rows decides update versus insert, and its first row supplies the old
 * values for the audit log.
 */
using System;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace EvsaNex
{
    public class frmJordonQR : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gregno;
        private DevExpress.XtraEditors.TextEdit jSerial;
        private DevExpress.XtraEditors.GroupControl gSave;
        private DevExpress.XtraEditors.GroupControl gGeneral;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit jUserName;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit jPassword;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.RadioGroup ZatcaCategory;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Translation runs after InitializeComponent so that the title and group captions already
        /// exist. The layout is mirrored only when SYS.RTL is set.
        /// </summary>
        public frmJordonQR()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(gSave);
            SYS.TranslateGroupControls(gGeneral);
        }
        short Mode = 1;//1 is new ,2 is edit
        /// <summary>
        /// Holds the last Tax_Seller snapshot, and only row 0 is ever read. If it has no rows, the
        /// next save inserts instead of updating.
        /// </summary>
        System.Data.DataTable DT7 = new System.Data.DataTable();

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            LoadItemData();
        }
        private void LoadItemData()
        {
            // A fresh table is made on each load so that rows from an earlier fill cannot remain.
            DT7 = new System.Data.DataTable();
            DB.FillDT(ref DT7, "SELECT * FROM Tax_Seller", null, false);
            if (DT7.Rows.Count > 0)
            {
                jSerial.Text = DT7.Rows[0]["SupplierPartyID"].ToString();
                jUserName.Text = DT7.Rows[0]["Publickey"].ToString();
                jPassword.Text = DT7.Rows[0]["Secret"].ToString();
                // The ZatcaCategory column must hold integer text, because int.Parse throws on
                // empty or non-numeric values. The value selects radio item 1 or 2.
                ZatcaCategory.EditValue = int.Parse(DT7.Rows[0]["ZatcaCategory"].ToString());
            }
        }
        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }
        /// <summary>
        /// Only the timer is started here, and the async save runs in timer1_Tick.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            timer1.Start();
        }
        /// <summary>
        /// Returns false and focuses the field when the serial or user name is blank after
        /// trimming; the password may be empty. Otherwise it writes, reloads and returns true.
        /// </summary>
        async System.Threading.Tasks.Task<bool> CreateCert()
        {
            if (jSerial.Text.Trim() == "")
            {
                SYS.ErrorMsgBox("Please enter Income Serial number", false);
                jSerial.Focus();
                return false;
            }
            if (jUserName.Text.Trim() == "")
            {
                SYS.ErrorMsgBox("Please enter user name", false);
                jUserName.Focus();
                return false;
            }
            // The UPDATE has no WHERE clause, so it rewrites every Tax_Seller row. It then calls
            // TrxLog once per field with the old and new values. The secret is logged as
            // asterisks, with "(changed)" added only when the ISNULL-ed values differ: an old
            // value of '' and a new value of 'abc' logs '******** (changed)'. The insert path
            // stores empty strings in the address and name columns.
            if (DT7.Rows.Count > 0)
                DB.ExNonQuery(@"UPDATE Tax_Seller 
                        SET SupplierPartyID=@SupplierPartyID, Publickey=@Publickey, Secret=@Secret, ZatcaCategory=@ZatcaCategory 
                        , eUser=@User,eDate=GETDATE();  DECLARE @systemlogno varchar(25) = 'settings' ;  DECLARE @systemlogtype varchar(50) = 'edit settings';  DECLARE @old_SecretLog nvarchar(20) = '********';  DECLARE @new_SecretLog nvarchar(20) = CASE WHEN ISNULL(@old_Secret, '') = ISNULL(@Secret, '') THEN '********' ELSE '******** (changed)' END;  EXEC TrxLog @systemlogno, @systemlogtype, @old_ZatcaCategory, @ZatcaCategory,@User, 'ZatcaCategory'; EXEC TrxLog @systemlogno, @systemlogtype, @old_SupplierPartyID, @SupplierPartyID,@User, 'SupplierPartyID'; EXEC TrxLog @systemlogno, @systemlogtype, @old_Publickey, @Publickey,@User, 'Publickey'; EXEC TrxLog @systemlogno, @systemlogtype, @old_SecretLog, @new_SecretLog,@User, 'Secret';"
                        , new List<SqlParameter>() { new SqlParameter("@SupplierPartyID", jSerial.Text.Trim()), new SqlParameter("@Publickey", jUserName.Text), new SqlParameter("@Secret", jPassword.Text), new SqlParameter("@ZatcaCategory", ZatcaCategory.EditValue), new SqlParameter("@old_SupplierPartyID", DT7.Rows[0]["SupplierPartyID"].ToString()), new SqlParameter("@old_Publickey", DT7.Rows[0]["Publickey"].ToString()), new SqlParameter("@old_Secret", DT7.Rows[0]["Secret"].ToString()), new SqlParameter("@old_ZatcaCategory", DT7.Rows[0]["ZatcaCategory"]), new SqlParameter("@User", SYS.UserName) }, false, true);
            else
                DB.ExNonQuery(@" INSERT INTO Tax_Seller 
                        (SupplierPartyID, SupplierPartyStreetName, SupplierPartyBuildingNumber, SupplierPartyCityName, SupplierPartyPostalZone, SupplierPartyRegistrationName, SupplierPartyCompanyID, Publickey, Secret, ZatcaCategory, cUser) 
                        VALUES(@SupplierPartyID, '', '', '', '', '', '', @Publickey, @Secret, @ZatcaCategory, @User); "
                        , new List<SqlParameter>() { new SqlParameter("@SupplierPartyID", jSerial.Text.Trim()), new SqlParameter("@Publickey", jUserName.Text), new SqlParameter("@Secret", jPassword.Text), new SqlParameter("@ZatcaCategory", ZatcaCategory.EditValue), new SqlParameter("@User", SYS.UserName) }, false, true);

            // The reload fills DT7 so that the next save takes the UPDATE path. Onboarding then
            // receives the values as stored, with the serial trimmed.
            DT7 = new System.Data.DataTable();
            DB.FillDT(ref DT7, "SELECT * FROM Tax_Seller", null, false);
            if (DT7.Rows.Count > 0)
            {
                Onboarding.requestID = DT7.Rows[0]["SupplierPartyID"].ToString();
                Onboarding.Publickey = DT7.Rows[0]["Publickey"].ToString();
                Onboarding.Secret = DT7.Rows[0]["Secret"].ToString();
                Onboarding.zCategory = int.Parse(DT7.Rows[0]["ZatcaCategory"].ToString());
            }
            return true;
        }
        /// <summary>
        /// The timer is stopped first so that each Save click runs CreateCert only once. The
        /// success message appears only when validation passed.
        /// </summary>
        async private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            if (await CreateCert())
            {
                SYS.InfoMsgBox("Saved successfully", false);
            }
        }

        /// <summary>
        /// Frees the components container, which owns timer1.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJordonQR));
            this.gregno = new DevExpress.XtraEditors.GroupControl();
            this.jSerial = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gSave = new DevExpress.XtraEditors.GroupControl();
            this.gGeneral = new DevExpress.XtraEditors.GroupControl();
            this.ZatcaCategory = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.jUserName = new DevExpress.XtraEditors.TextEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.jPassword = new DevExpress.XtraEditors.TextEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gregno)).BeginInit();
            this.gregno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSave)).BeginInit();
            this.gSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).BeginInit();
            this.gGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZatcaCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gregno
            // 
            this.gregno.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gregno.Controls.Add(this.jSerial);
            this.gregno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gregno.Location = new System.Drawing.Point(13, 53);
            this.gregno.Name = "gregno";
            this.gregno.Size = new System.Drawing.Size(415, 55);
            this.gregno.TabIndex = 4;
            this.gregno.Text = "Income Serial";
            // 
            // jSerial
            // 
            this.jSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jSerial.EditValue = "";
            this.jSerial.EnterMoveNextControl = true;
            this.jSerial.Location = new System.Drawing.Point(2, 27);
            this.jSerial.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.jSerial.Name = "jSerial";
            this.jSerial.Properties.AllowFocused = false;
            this.jSerial.Properties.AutoHeight = false;
            this.jSerial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jSerial.Properties.MaxLength = 10;
            this.jSerial.Size = new System.Drawing.Size(411, 26);
            this.jSerial.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(120, 4);
            this.cSave.Name = "cSave";
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(100, 41);
            this.cSave.TabIndex = 236;
            this.cSave.TabStop = false;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(225, 4);
            this.cReturn.Name = "cReturn";
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // gSave
            // 
            this.gSave.Controls.Add(this.cSave);
            this.gSave.Controls.Add(this.cReturn);
            this.gSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gSave.Location = new System.Drawing.Point(0, 282);
            this.gSave.Name = "gSave";
            this.gSave.ShowCaption = false;
            this.gSave.Size = new System.Drawing.Size(444, 67);
            this.gSave.TabIndex = 24;
            this.gSave.Text = "groupControl1";
            // 
            // gGeneral
            // 
            this.gGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gGeneral.Controls.Add(this.ZatcaCategory);
            this.gGeneral.Controls.Add(this.groupControl2);
            this.gGeneral.Controls.Add(this.groupControl5);
            this.gGeneral.Controls.Add(this.gregno);
            this.gGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gGeneral.Location = new System.Drawing.Point(0, 0);
            this.gGeneral.Name = "gGeneral";
            this.gGeneral.ShowCaption = false;
            this.gGeneral.Size = new System.Drawing.Size(444, 282);
            this.gGeneral.TabIndex = 25;
            this.gGeneral.Text = "groupControl1";
            // 
            // ZatcaCategory
            // 
            this.ZatcaCategory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ZatcaCategory.EditValue = 1;
            this.ZatcaCategory.EnterMoveNextControl = true;
            this.ZatcaCategory.Location = new System.Drawing.Point(0, 251);
            this.ZatcaCategory.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ZatcaCategory.Name = "ZatcaCategory";
            this.ZatcaCategory.Properties.AllowFocused = false;
            this.ZatcaCategory.Properties.Appearance.Options.UseTextOptions = true;
            this.ZatcaCategory.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ZatcaCategory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ZatcaCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "المبيعات العامة"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "الدخل")});
            this.ZatcaCategory.Size = new System.Drawing.Size(444, 31);
            this.ZatcaCategory.TabIndex = 10;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.Controls.Add(this.jUserName);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(13, 114);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(415, 55);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Username";
            // 
            // jUserName
            // 
            this.jUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jUserName.EditValue = "";
            this.jUserName.EnterMoveNextControl = true;
            this.jUserName.Location = new System.Drawing.Point(2, 27);
            this.jUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.jUserName.Name = "jUserName";
            this.jUserName.Properties.AllowFocused = false;
            this.jUserName.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.jUserName.Properties.Appearance.Options.UseBorderColor = true;
            this.jUserName.Properties.AutoHeight = false;
            this.jUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jUserName.Size = new System.Drawing.Size(411, 26);
            this.jUserName.TabIndex = 0;
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl5.Controls.Add(this.jPassword);
            this.groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl5.Location = new System.Drawing.Point(13, 175);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(415, 55);
            this.groupControl5.TabIndex = 6;
            this.groupControl5.Text = "Password";
            // 
            // jPassword
            // 
            this.jPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jPassword.EditValue = "";
            this.jPassword.Location = new System.Drawing.Point(2, 27);
            this.jPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.jPassword.Name = "jPassword";
            this.jPassword.Properties.AllowFocused = false;
            this.jPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jPassword.Size = new System.Drawing.Size(411, 22);
            this.jPassword.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmJordonQR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 349);
            this.Controls.Add(this.gGeneral);
            this.Controls.Add(this.gSave);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmJordonQR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seller info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gregno)).EndInit();
            this.gregno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSave)).EndInit();
            this.gSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).EndInit();
            this.gGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZatcaCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
