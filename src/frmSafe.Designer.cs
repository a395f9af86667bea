namespace EvsaNex
{
    partial class frmSafe
    {
        private System.ComponentModel.IContainer components = null;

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
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.grectype = new DevExpress.XtraEditors.GroupControl();
            this.rectype = new DevExpress.XtraEditors.RadioGroup();
            this.gpaidtype = new DevExpress.XtraEditors.GroupControl();
            this.paidtype = new DevExpress.XtraEditors.RadioGroup();
            this.gamount = new DevExpress.XtraEditors.GroupControl();
            this.paid_amount = new DevExpress.XtraEditors.SpinEdit();
            this.currency_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gsafe_date = new DevExpress.XtraEditors.GroupControl();
            this.safe_date = new DevExpress.XtraEditors.DateEdit();
            this.gnotes = new DevExpress.XtraEditors.GroupControl();
            this.notes = new DevExpress.XtraEditors.MemoEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).BeginInit();
            this.grectype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).BeginInit();
            this.gpaidtype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gamount)).BeginInit();
            this.gamount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsafe_date)).BeginInit();
            this.gsafe_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).BeginInit();
            this.gnotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rectype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paid_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.safe_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.grectype);
            this.g1.Controls.Add(this.gpaidtype);
            this.g1.Controls.Add(this.gamount);
            this.g1.Controls.Add(this.gsafe_date);
            this.g1.Controls.Add(this.gnotes);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.TabIndex = 0;
            // 
            // grectype
            // 
            this.grectype.Controls.Add(this.rectype);
            this.grectype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grectype.Location = new System.Drawing.Point(25, 15);
            this.grectype.Name = "grectype";
            this.grectype.Size = new System.Drawing.Size(306, 47);
            this.grectype.Text = "Transaction type";
            // 
            // rectype
            // 
            this.rectype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rectype.EditValue = 1;
            this.rectype.Name = "rectype";
            this.rectype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rectype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Incoming"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Outgoing")});
            this.rectype.TabIndex = 0;
            // 
            // gpaidtype
            // 
            this.gpaidtype.Controls.Add(this.paidtype);
            this.gpaidtype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpaidtype.Location = new System.Drawing.Point(25, 67);
            this.gpaidtype.Name = "gpaidtype";
            this.gpaidtype.Size = new System.Drawing.Size(306, 47);
            this.gpaidtype.Text = "Payment method";
            // 
            // paidtype
            // 
            this.paidtype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paidtype.EditValue = 1;
            this.paidtype.Name = "paidtype";
            this.paidtype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.paidtype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cash"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Card"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Cheque")});
            this.paidtype.TabIndex = 0;
            // 
            // gamount
            // 
            this.gamount.Controls.Add(this.paid_amount);
            this.gamount.Controls.Add(this.currency_id);
            this.gamount.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gamount.Location = new System.Drawing.Point(25, 119);
            this.gamount.Name = "gamount";
            this.gamount.Size = new System.Drawing.Size(306, 47);
            this.gamount.Text = "Amount";
            // 
            // gsafe_date
            // 
            this.gsafe_date.Controls.Add(this.safe_date);
            this.gsafe_date.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsafe_date.Location = new System.Drawing.Point(25, 171);
            this.gsafe_date.Name = "gsafe_date";
            this.gsafe_date.Size = new System.Drawing.Size(306, 47);
            this.gsafe_date.Text = "Date";
            // 
            // gnotes
            // 
            this.gnotes.Controls.Add(this.notes);
            this.gnotes.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnotes.Location = new System.Drawing.Point(25, 223);
            this.gnotes.Name = "gnotes";
            this.gnotes.Size = new System.Drawing.Size(306, 71);
            this.gnotes.Text = "Detail";
            // 
            // paid_amount
            // 
            this.paid_amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paid_amount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.paid_amount.EnterMoveNextControl = true;
            this.paid_amount.Name = "paid_amount";
            this.paid_amount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.paid_amount.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.paid_amount.TabIndex = 0;
            // 
            // currency_id
            // 
            this.currency_id.Dock = System.Windows.Forms.DockStyle.Right;
            this.currency_id.Name = "currency_id";
            this.currency_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.currency_id.Properties.NullText = "";
            this.currency_id.Properties.PopupView = this.gridView1;
            this.currency_id.Size = new System.Drawing.Size(110, 22);
            this.currency_id.TabIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // safe_date
            // 
            this.safe_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.safe_date.EditValue = null;
            this.safe_date.EnterMoveNextControl = true;
            this.safe_date.Name = "safe_date";
            this.safe_date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.safe_date.Properties.MaskSettings.Set("mask", "d");
            this.safe_date.TabIndex = 0;
            // 
            // notes
            // 
            this.notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notes.Name = "notes";
            this.notes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notes.Properties.MaxLength = 200;
            this.notes.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.Location = new System.Drawing.Point(70, 304);
            this.cSave.Name = "cSave";
            this.cSave.Size = new System.Drawing.Size(100, 37);
            this.cSave.TabIndex = 5;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.Location = new System.Drawing.Point(187, 304);
            this.cReturn.Name = "cReturn";
            this.cReturn.Size = new System.Drawing.Size(100, 37);
            this.cReturn.TabIndex = 6;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmSafe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 354);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.safes;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSafe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Safe transaction";
            this.Load += new System.EventHandler(this.frmSafe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).EndInit();
            this.grectype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).EndInit();
            this.gpaidtype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gamount)).EndInit();
            this.gamount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsafe_date)).EndInit();
            this.gsafe_date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).EndInit();
            this.gnotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rectype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paid_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.safe_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl grectype;
        private DevExpress.XtraEditors.RadioGroup rectype;
        private DevExpress.XtraEditors.GroupControl gpaidtype;
        private DevExpress.XtraEditors.RadioGroup paidtype;
        private DevExpress.XtraEditors.GroupControl gamount;
        private DevExpress.XtraEditors.SpinEdit paid_amount;
        private DevExpress.XtraEditors.SearchLookUpEdit currency_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl gsafe_date;
        private DevExpress.XtraEditors.DateEdit safe_date;
        private DevExpress.XtraEditors.GroupControl gnotes;
        private DevExpress.XtraEditors.MemoEdit notes;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
