/*
 * Price lookup screen for a barcode scanner. The constructor loads the current user's settings
 * row, the right-to-left flag and the translation table into SYS fields, then translates the title
 * and both group controls and mirrors the layout when needed. Each scan typed into the masked
 * barcode box and ended with Enter looks up a non-deleted product whose ID or any alternate
 * barcode matches, shows its name and price, and clears the box for the next scan.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace EvsaNex
{
    public class PriceScaner : XtraForm
    {
        #region Variables
        private DevExpress.XtraEditors.TextEdit cBarcode;
        private DevExpress.XtraEditors.LabelControl MemberName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl product_name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl product_price;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor
        public PriceScaner()
        {
            InitializeComponent();
            EvsaNex.SYS.User_Setting = new DataTable();
            // Filters on deleted=0 and the current ID, so an unknown or deleted user leaves the
            // table empty; a null SysLang is sent as an empty string here.
            DB.FillDT(ref SYS.User_Setting, "SELECT US.*,ISNULL((SELECT RTL FROM SysLanguage WHERE Code=@Code ),CONVERT(BIT,0)) RTL FROM Users US WHERE deleted=0 AND ID=@ID ", new List<SqlParameter>() { new SqlParameter("@ID", SYS.UserID), new SqlParameter("@Code", SYS.SysLang ?? "") });

            // A null SysLang is sent as DBNull, so the Code match finds nothing and ISNULL yields
            // 0, giving false; bool.Parse expects the scalar's text, such as "True".
            SYS.RTL = bool.Parse(DB.ExScalar("SELECT ISNULL((SELECT RTL FROM SysLanguage WHERE Code=@Code ),CONVERT(BIT,0)) RTL ",
                new List<SqlParameter>() { new SqlParameter("@Code", (object)SYS.SysLang ?? DBNull.Value) }));

            SYS.Lang = new DataTable();
            // The language code becomes a column name, so it is bracket-quoted with any ] doubled;
            // rows without a translation fall back to the en text.
            DB.FillDT(ref SYS.Lang, " SELECT en,ISNULL([" + (SYS.SysLang ?? "").Replace("]", "]]") + "],en) Translation FROM LangTranslation ",null, false);

            // Must follow the load above, since translation reads SYS.Lang.
            this.Text = SYS.Translate(Text);
            if (SYS.RTL) {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(groupControl1);
        }
        #endregion
        #region Events
        private void PriceScaner_Load(object sender, EventArgs e)
        {

        }

        private void cMemberCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Trimming happens after the length check, so input of only spaces still runs a query
            // with an empty barcode.
            if (e.KeyCode == Keys.Enter && cBarcode.Text.Length > 0)
            {
                string barcode = cBarcode.Text.Trim();
                //--
                DataTable dt = new DataTable();
                // A product matches either on its own ID or on any row in tbl_multi_barcode; the
                // shown name joins unit and name with a space.
                DB.FillDT(ref dt, "SELECT CONCAT(P.productunit,' ',P.product_name) product_name,P.product_price " +
                    " FROM tbl_products_trn P WHERE P.deleted=0 AND (P.products_id = @barcode " +
                    " OR EXISTS(SELECT * FROM tbl_multi_barcode MB WHERE MB.products_id = P.products_id AND MB.barcode = @barcode ))",
                    new List<SqlParameter>() { new SqlParameter("@barcode", barcode)});

                if (dt.Rows.Count > 0)
                {
                    // Only the first row is shown when several products match.
                    product_name.Text = dt.Rows[0]["product_name"].ToString();
                    product_price.Text = dt.Rows[0]["product_price"].ToString();
                }
                else
                {
                    // Clears the labels on no match so a previous product's price is not left
                    // showing.
                    product_name.Text = "";
                    product_price.Text = "";
                }
                //--
                cBarcode.EditValue = "";
            }
        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceScaner));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cBarcode = new DevExpress.XtraEditors.TextEdit();
            this.MemberName = new DevExpress.XtraEditors.LabelControl();
            this.product_name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.product_price = new DevExpress.XtraEditors.LabelControl();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.cBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(738, 136);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Please pass the product on the barcode scanner to view the price";
            // 
            // cBarcode
            // 
            this.cBarcode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cBarcode.EditValue = "";
            this.cBarcode.Location = new System.Drawing.Point(294, 194);
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.Properties.Appearance.Font = new System.Drawing.Font("Arial", 32F);
            this.cBarcode.Properties.Appearance.Options.UseFont = true;
            this.cBarcode.Properties.Appearance.Options.UseTextOptions = true;
            this.cBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cBarcode.Properties.PasswordChar = '*';
            this.cBarcode.Size = new System.Drawing.Size(215, 56);
            this.cBarcode.TabIndex = 0;
            this.cBarcode.ToolTip = "باركود المنتج";
            this.cBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cMemberCode_KeyDown);
            // 
            // MemberName
            // 
            this.MemberName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.MemberName.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.MemberName.Appearance.Options.UseFont = true;
            this.MemberName.Appearance.Options.UseTextOptions = true;
            this.MemberName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MemberName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.MemberName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MemberName.Location = new System.Drawing.Point(21, 5);
            this.MemberName.Name = "MemberName";
            this.MemberName.Size = new System.Drawing.Size(168, 42);
            this.MemberName.TabIndex = 19;
            this.MemberName.Text = "Product name";
            // 
            // product_name
            // 
            this.product_name.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.product_name.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.product_name.Appearance.Options.UseFont = true;
            this.product_name.Appearance.Options.UseTextOptions = true;
            this.product_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.product_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.product_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.product_name.Location = new System.Drawing.Point(194, 5);
            this.product_name.Name = "product_name";
            this.product_name.Size = new System.Drawing.Size(306, 42);
            this.product_name.TabIndex = 20;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(506, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 42);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "Price";
            // 
            // product_price
            // 
            this.product_price.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.product_price.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.product_price.Appearance.Options.UseFont = true;
            this.product_price.Appearance.Options.UseTextOptions = true;
            this.product_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.product_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.product_price.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.product_price.Location = new System.Drawing.Point(584, 5);
            this.product_price.Name = "product_price";
            this.product_price.Size = new System.Drawing.Size(133, 42);
            this.product_price.TabIndex = 22;
            // 
            // g1
            // 
            this.g1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.g1.Controls.Add(this.pictureEdit1);
            this.g1.Controls.Add(this.labelControl1);
            this.g1.Controls.Add(this.cBarcode);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(738, 307);
            this.g1.TabIndex = 178;
            this.g1.Text = "groupControl1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureEdit1.EditValue = global::EvsaNex.Properties.Resources.barcodes2on;
            this.pictureEdit1.Location = new System.Drawing.Point(203, 194);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(85, 54);
            this.pictureEdit1.TabIndex = 21;
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.MemberName);
            this.groupControl1.Controls.Add(this.product_name);
            this.groupControl1.Controls.Add(this.product_price);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 307);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(738, 112);
            this.groupControl1.TabIndex = 179;
            this.groupControl1.Text = "groupControl1";
            // 
            // PriceScaner
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 419);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PriceScaner.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PriceScaner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Price Inquiry";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PriceScaner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
