/*
 * A borderless, maximized confirmation form that cancels one supplier balance note, identified by
 * Serial. Before showing it, the caller sets state ("Debit" or "Credit"), Serial, amount and
 * Descreption. The load handler turns these into label and toggle text, and presets the toggle
 * from the first system-settings row. The cancel button runs one batch that soft-deletes the note,
 * optionally adds an offsetting safe entry built from the note's own row, and logs the action. It
 * then sets deleted and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    public class DeleteSupplierPayment : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton cEnd;
        private DevExpress.XtraEditors.SimpleButton cCancel;
        private IContainer components = null;
        private GroupControl g1;
        /// <summary>
        /// Only "Debit" and "Credit" are handled; any other value keeps the designer toggle text
        /// and adds no safe entry.
        /// </summary>
        public string state;

        /// <summary>
        /// Closing with the return button leaves this false; it becomes true only after the cancel
        /// batch call returns.
        /// </summary>
        public bool deleted = false;
        public string Serial = "0000000000";
        public string amount;
        public string Descreption;
        private ToggleSwitch SaveSafe;
        private LabelControl lblDescription;
        private LabelControl lblAmount;
        private LabelControl lblSavedBill;


        public DeleteSupplierPayment()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {

                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(this.g1);
        }





        private void DeleteSupplierPayment_Load(object sender, EventArgs e)
        {
            // With no settings rows the toggle starts off. A stored value other than "True" or
            // "False" makes Boolean.Parse throw.
            SaveSafe.IsOn = SYS.Sys_Setting.Rows.Count > 0 ? Boolean.Parse(SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString()) : false;

            if (state == "Debit")
            {
                lblSavedBill.Text = SYS.Translate("Cancel payable note No: ") + Serial;


                SaveSafe.Properties.OnText = "Return the amount to the safe";
                SaveSafe.Properties.OffText = "Return the amount to the safe";
                SYS.TranslateToggleSwitch(SaveSafe);


            }
            else if (state == "Credit")
            {
                lblSavedBill.Text = SYS.Translate("Cancel receivable note No: ") + Serial;

                SaveSafe.Properties.OnText = "Cancel the amount from the safe";
                SaveSafe.Properties.OffText = "Cancel the amount from the safe";
                SYS.TranslateToggleSwitch(SaveSafe);

            }

            lblAmount.Text = SYS.Translate("Amount: ") + amount;
            lblDescription.Text = SYS.Translate("Detail: ") + Descreption;



        }





        private void cEnd_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            string safeQ = "";
            string safeNotes = "";

            if (SaveSafe.IsOn)
            {

                if (state == "Debit")
                {
                    safeNotes = SYS.Translate("Canceled notes payable No: ");
                    // The safe row copies the note's debt_amount with credit 0, so a 500 note
                    // yields debt 500, credit 0. Its notes are the translated prefix followed by
                    // the serial.
                    safeQ = @"INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) SELECT DBO.GetSerial('SF'), @notes+@serial , GETDATE(), debt_amount, 0, currency_id, exchange_rate, paidtype, @User FROM tbl_supplier_Balance_mst WHERE serial=@serial ;";
                }
                else if (state == "Credit")
                {
                    safeNotes = SYS.Translate("Canceled notes receivable No: ");
                    // This mirrors the debit case: debt is 0 and the note's credit_amount is
                    // copied.
                    safeQ = @"INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) SELECT DBO.GetSerial('SF'), @notes+@serial , GETDATE(), 0, credit_amount, currency_id, exchange_rate, paidtype, @User FROM tbl_supplier_Balance_mst WHERE serial=@serial ;";

                }


            }




            // The batch runs in a fixed order: mark the note deleted, then the optional safe
            // insert (empty when the toggle is off), then the TrxLog entry. @notes is an empty
            // string when no safe insert is added.
            DB.ExNonQuery
  (@"UPDATE tbl_supplier_Balance_mst SET deleted=1 WHERE serial=@serial; "
                        + safeQ +
   @" DECLARE @systemlogno varchar(25) = @serial;
  DECLARE @systemlogtype varchar(50) = 'cancel supplier payment';
  EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",

   new List<SqlParameter>() {
                       new SqlParameter("@serial", Serial),
                       new SqlParameter("@User", SYS.UserName),
                       new SqlParameter("@notes", safeNotes ?? "")
   }, false, true);


            deleted = true;
            this.Close();
        }





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The child controls are released by base.Dispose, since a Form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvsaNex.DeleteSupplierPayment));
            this.cEnd = new DevExpress.XtraEditors.SimpleButton();
            this.cCancel = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblSavedBill = new DevExpress.XtraEditors.LabelControl();
            this.SaveSafe = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cEnd
            // 
            this.cEnd.AllowFocus = false;
            this.cEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cEnd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cEnd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cEnd.ImageOptions.SvgImage")));
            this.cEnd.Location = new System.Drawing.Point(249, 235);
            this.cEnd.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cEnd.Name = "cEnd";
            this.cEnd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cEnd.Size = new System.Drawing.Size(185, 51);
            this.cEnd.TabIndex = 19;
            this.cEnd.Text = "Return";
            this.cEnd.Click += new System.EventHandler(this.cEnd_Click);
            // 
            // cCancel
            // 
            this.cCancel.AllowFocus = false;
            this.cCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cCancel.ImageOptions.SvgImage")));
            this.cCancel.Location = new System.Drawing.Point(54, 235);
            this.cCancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cCancel.Name = "cCancel";
            this.cCancel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cCancel.Size = new System.Drawing.Size(185, 51);
            this.cCancel.TabIndex = 18;
            this.cCancel.Text = "Cancel Document";
            this.cCancel.Click += new System.EventHandler(this.cCancel_Click);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.g1.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.g1.AppearanceCaption.Options.UseBorderColor = true;
            this.g1.Controls.Add(this.lblDescription);
            this.g1.Controls.Add(this.lblAmount);
            this.g1.Controls.Add(this.lblSavedBill);
            this.g1.Controls.Add(this.SaveSafe);
            this.g1.Controls.Add(this.cEnd);
            this.g1.Controls.Add(this.cCancel);
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.g1.Location = new System.Drawing.Point(93, 119);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(489, 292);
            this.g1.TabIndex = 22;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDescription.Location = new System.Drawing.Point(19, 131);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(451, 32);
            this.lblDescription.TabIndex = 250;
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.lblAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAmount.Location = new System.Drawing.Point(19, 91);
            this.lblAmount.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(451, 32);
            this.lblAmount.TabIndex = 249;
            // 
            // lblSavedBill
            // 
            this.lblSavedBill.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.lblSavedBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSavedBill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSavedBill.Location = new System.Drawing.Point(19, 51);
            this.lblSavedBill.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblSavedBill.Name = "lblSavedBill";
            this.lblSavedBill.Size = new System.Drawing.Size(451, 32);
            this.lblSavedBill.TabIndex = 248;
            // 
            // SaveSafe
            // 
            this.SaveSafe.EditValue = true;
            this.SaveSafe.Location = new System.Drawing.Point(19, 170);
            this.SaveSafe.Name = "SaveSafe";
            this.SaveSafe.Properties.OffText = "Cancel the amount to the safe";
            this.SaveSafe.Properties.OnText = "Cancel the amount to the safe";
            this.SaveSafe.Size = new System.Drawing.Size(344, 26);
            this.SaveSafe.TabIndex = 245;
            // 
            // DeleteSupplierPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 530);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeleteSupplierPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print invoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DeleteSupplierPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
