/*
 * Collects a user name and password, inserts a new row into Users, and when the insert returns a
 * positive identity it grants that user view rights on every MainGrid and SystemMenu row. Saving
 * runs from the save button or from Enter in the password box, and both boxes must be non-blank
 * first. The public saved flag tells the caller whether the insert sequence finished without an
 * exception; the form closes after success and after a caught failure alike.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace EvsaNex
{
    public class FirstUser : XtraForm
    {

        #region Variables

        private DevExpress.XtraEditors.TextEdit cUserName;
        private DevExpress.XtraEditors.TextEdit cPassword;
        private Button cSave;
        private Panel panel1;
        private Button button1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Set true once the insert and grants run without throwing, even if no ID came back; stays
        /// false on cancel or error, so callers read it after the form closes.
        /// </summary>
        public bool saved = false;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public FirstUser()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void FirstUser_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter routes through PerformClick so keyboard saves pass the same blank checks as a
        /// mouse click.
        /// </summary>
        private void cPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cSave.PerformClick();
        }
        /// <summary>
        /// Both text boxes share these handlers and act on the sender; Color.Empty in the leave
        /// handler restores the default background.
        /// </summary>
        private void textEdit1_Enter(object sender, EventArgs e)
        {
            ((TextEdit)sender).BackColor = Color.LightYellow;
        }
        private void textEdit1_Leave(object sender, EventArgs e)
        {
            ((TextEdit)sender).BackColor = Color.Empty;
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // The user name is checked before the password; a failed check shows a message and
            // returns before any database work, leaving the form open.
            if (string.IsNullOrWhiteSpace(cUserName.Text)) {
                SYS.ErrorMsgBox("من فضلك ادخل اسم المستخدم", false);
                return;
            }
            if (string.IsNullOrWhiteSpace(cPassword.Text)) {
                SYS.ErrorMsgBox("من فضلك ادخل كلمة المرور", false);
                return;
            }
            try
            {
                long UserID = 0;
                // The batch inserts and selects SCOPE_IDENTITY in one command, so UserID receives
                // the new row's ID through ref; cUser is always "admin" and both password columns
                // come from SYS routines using the same key string.
                DB.ExReader("INSERT INTO Users (UserName,Password,PasswordHash,cUser)  VALUES (@UserName,@Password,@PasswordHash,@User) SELECT SCOPE_IDENTITY()",
                    new List<SqlParameter> { new SqlParameter("@UserName", cUserName.Text)
                                           , new SqlParameter("@User", "admin"),
                                           new SqlParameter("@Password",SYS.Encrypt(cPassword.Text, "MPOS")),
                                              new SqlParameter("@PasswordHash", SYS.Encrypt2(cPassword.Text, "MPOS"))}, ref UserID);
                //----
                if (UserID > 0)
                {
                    // Copies every MainGrid ID, then every SystemMenu ID, into privilege rows with
                    // CanView 1 for the new user; if either fails, the user row already exists and
                    // the catch shows the message.
                    DB.ExNonQuery("INSERT INTO MainGridPrivileges (MainGridID, CanView, UserID) (SELECT ID, 1, @ID FROM MainGrid) ", new List<SqlParameter> {
                    new SqlParameter("@ID", UserID)} );
                    //-------
                    DB.ExNonQuery("INSERT INTO SystemMenuPrivileges (SystemMenuID, CanView, UserID) (SELECT ID, 1, @ID FROM SystemMenu) ", new List<SqlParameter> {
                    new SqlParameter("@ID", UserID)} );
                }
                saved = true;
            }
            catch (Exception ex)
            {

                SYS.ErrorMsgBox(ex.Message, false);
            }
            // Reached on success and after a caught error, so a failed save still closes the form.
            this.Close();
        }

        /// <summary>
        /// Closes without touching saved, leaving it false.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstUser));
            this.cSave = new System.Windows.Forms.Button();
            this.cUserName = new DevExpress.XtraEditors.TextEdit();
            this.cPassword = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cPassword.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cSave
            // 
            resources.ApplyResources(this.cSave, "cSave");
            this.cSave.BackColor = System.Drawing.Color.Transparent;
            this.cSave.FlatAppearance.BorderSize = 0;
            this.cSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cSave.ForeColor = System.Drawing.Color.White;
            this.cSave.Name = "cSave";
            this.cSave.UseVisualStyleBackColor = false;
            this.cSave.Click += new System.EventHandler(this.button1_Click);
            // 
            // cUserName
            // 
            resources.ApplyResources(this.cUserName, "cUserName");
            this.cUserName.EnterMoveNextControl = true;
            this.cUserName.Name = "cUserName";
            this.cUserName.Properties.AllowFocused = false;
            this.cUserName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cUserName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cUserName.Properties.Appearance.Font")));
            this.cUserName.Properties.Appearance.Options.UseBackColor = true;
            this.cUserName.Properties.Appearance.Options.UseFont = true;
            this.cUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cUserName.Enter += new System.EventHandler(this.textEdit1_Enter);
            this.cUserName.Leave += new System.EventHandler(this.textEdit1_Leave);
            // 
            // cPassword
            // 
            resources.ApplyResources(this.cPassword, "cPassword");
            this.cPassword.Name = "cPassword";
            this.cPassword.Properties.AllowFocused = false;
            this.cPassword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cPassword.Properties.Appearance.Font")));
            this.cPassword.Properties.Appearance.Options.UseBackColor = true;
            this.cPassword.Properties.Appearance.Options.UseFont = true;
            this.cPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cPassword.Properties.UseSystemPasswordChar = true;
            this.cPassword.Enter += new System.EventHandler(this.textEdit1_Enter);
            this.cPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cPassword_KeyDown);
            this.cPassword.Leave += new System.EventHandler(this.textEdit1_Leave);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cSave);
            this.panel1.Controls.Add(this.cUserName);
            this.panel1.Controls.Add(this.cPassword);
            this.panel1.Name = "panel1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // FirstUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FirstUser.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstUser";
            this.Load += new System.EventHandler(this.FirstUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cPassword.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
