using DevExpress.XtraEditors;

namespace EvsaNex
{
    partial class frmGetCustomerBalance
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetCustomerBalance));
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gsupplierid = new DevExpress.XtraEditors.GroupControl();
            this.customerid = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gcustomeraddress = new DevExpress.XtraEditors.GroupControl();
            this.cBalance = new DevExpress.XtraEditors.MemoEdit();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplierid)).BeginInit();
            this.gsupplierid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomeraddress)).BeginInit();
            this.gcustomeraddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gsupplierid);
            this.g1.Controls.Add(this.gcustomeraddress);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(434, 264);
            this.g1.TabIndex = 0;
            this.g1.Text = "groupControl1";
            // 
            // gsupplierid
            // 
            this.gsupplierid.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gsupplierid.Controls.Add(this.customerid);
            this.gsupplierid.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gsupplierid.Location = new System.Drawing.Point(34, 16);
            this.gsupplierid.Name = "gsupplierid";
            this.gsupplierid.Size = new System.Drawing.Size(369, 60);
            this.gsupplierid.TabIndex = 25;
            this.gsupplierid.Text = "Customer";
            // 
            // customerid
            // 
            this.customerid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerid.EditValue = 0M;
            this.customerid.EnterMoveNextControl = true;
            this.customerid.Location = new System.Drawing.Point(2, 27);
            this.customerid.Margin = new System.Windows.Forms.Padding(4);
            this.customerid.Name = "customerid";
            this.customerid.Properties.AllowFocused = false;
            this.customerid.Properties.Appearance.Options.UseTextOptions = true;
            this.customerid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customerid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customerid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customerid.Properties.NullText = "";
            this.customerid.Size = new System.Drawing.Size(365, 24);
            this.customerid.TabIndex = 1;
            this.customerid.EditValueChanged += new System.EventHandler(this.customerid_EditValueChanged);
            // 
            // gcustomeraddress
            // 
            this.gcustomeraddress.Controls.Add(this.cBalance);
            this.gcustomeraddress.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gcustomeraddress.Location = new System.Drawing.Point(34, 82);
            this.gcustomeraddress.Name = "gcustomeraddress";
            this.gcustomeraddress.Size = new System.Drawing.Size(369, 104);
            this.gcustomeraddress.TabIndex = 1;
            this.gcustomeraddress.Text = "Balance";
            // 
            // cBalance
            // 
            this.cBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBalance.EditValue = "";
            this.cBalance.Location = new System.Drawing.Point(2, 27);
            this.cBalance.Margin = new System.Windows.Forms.Padding(4);
            this.cBalance.Name = "cBalance";
            this.cBalance.Properties.AllowFocused = false;
            this.cBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cBalance.Size = new System.Drawing.Size(365, 75);
            this.cBalance.TabIndex = 1;
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(161, 204);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 7;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmGetCustomerBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 264);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.invoice;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmGetCustomerBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Balance";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsupplierid)).EndInit();
            this.gsupplierid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomeraddress)).EndInit();
            this.gcustomeraddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cBalance.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupControl g1;
        private SimpleButton cReturn;
        private GroupControl gcustomeraddress;
        private GroupControl gsupplierid;
        private SearchLookUpEdit customerid;
        private MemoEdit cBalance;
    }
}
