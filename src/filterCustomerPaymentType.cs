/*
 * Dialog that picks a payment method and runs a customer payment report query with it. The caller
 * supplies SQL text with placeholders and sets FromDate and ToDate. Okay substitutes #RTL, #en and
 * #PaymentType, picks a report name into Path from the selected method, fills RepData and closes.
 * The radio item values 1, 3 and 4 drive both the SQL parameter and the Path choice, so they must
 * match what the query and report names expect.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public class filterCustomerPaymentType : DevExpress.XtraEditors.XtraForm
    {
        private string Query;
        /// <summary>
        /// Starts as the constructor argument and is overwritten in cOkay_Click with the report
        /// name for the chosen payment method.
        /// </summary>
        private string Path;
        public DataTable RepData = new DataTable();
        public DateTime FromDate;
        public DateTime ToDate;
        public int currency_id = 0;
        private DevExpress.XtraEditors.SimpleButton cOkay;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gpaidtype;
        private DevExpress.XtraEditors.RadioGroup filter_paidtype;

        private System.ComponentModel.IContainer components = null;


        public filterCustomerPaymentType(string _Query, string _Path)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);

            Query = _Query;
            Path = _Path;


            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }

            //Translate Form Controls
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(filter_paidtype);
          
        }

        private void filterCustomerPaymentType_Load(object sender, System.EventArgs e)
        {
     
        }

        private void filterCustomerPaymentType_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }



        private void cOkay_Click(object sender, EventArgs e)
        {
            Query = Query.Replace("#RTL", "'" + SYS.RTL.ToString() + "'");
            // Here #en is substituted inside square brackets, so the language name lands in the
            // SQL as a bracketed identifier, for example [xx].
            Query = Query.Replace("#en", "[" + SYS.SysLang + "]");
            string myQuery = Query;
            // filter_paidtype starts at 1 (Cash) from InitializeComponent. So the 1=1 branch,
            // which drops the payment condition, is taken only once the value has become null.
            if (filter_paidtype.EditValue == null)
            {
                myQuery = myQuery.Replace("#PaymentType", "1=1");

            }
            else
            {
                myQuery = myQuery.Replace("#PaymentType", "CB.paidtype=@PaymentType");
            }

            // Each radio value maps to one report name: 1 gives the cash report, 3 the card report
            // and 4 the cheque report. Any other value leaves Path as it was passed in.
            if ((int.Parse(filter_paidtype.EditValue.ToString()) == 1))
            {
                Path = "Customers_payment_report_cash";
            }

            if ((int.Parse(filter_paidtype.EditValue.ToString()) == 3))
            {
                Path = "Customers_payment_report_card";
            }

            if ((int.Parse(filter_paidtype.EditValue.ToString()) == 4))
            {
                Path = "Customers_payment_report_cheque";
            }

            // @PaymentType receives the radio value itself (1, 3 or 4), which the query compares
            // with CB.paidtype. RepData is replaced through ref before the form closes.
            DB.FillDT(ref RepData, myQuery, new List<SqlParameter>() {
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate),
                new SqlParameter("@PaymentType", filter_paidtype.EditValue ?? DBNull.Value)
            }, false);
            Close();
        }

        private void cReturn_Click(object sender, System.EventArgs e)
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(filterCustomerPaymentType));
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gpaidtype = new DevExpress.XtraEditors.GroupControl();
            this.filter_paidtype = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).BeginInit();
            this.gpaidtype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_paidtype.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cOkay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cOkay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cOkay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cOkay.ImageOptions.SvgImage")));
            this.cOkay.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cOkay.Location = new System.Drawing.Point(112, 102);
            this.cOkay.Name = "cOkay";
            this.cOkay.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cOkay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cOkay.Size = new System.Drawing.Size(112, 48);
            this.cOkay.TabIndex = 236;
            this.cOkay.TabStop = false;
            this.cOkay.Text = "Okay";
            this.cOkay.Click += new System.EventHandler(this.cOkay_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(243, 102);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gpaidtype);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(485, 163);
            this.g1.TabIndex = 245;
            // 
            // gpaidtype
            // 
            this.gpaidtype.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gpaidtype.Controls.Add(this.filter_paidtype);
            this.gpaidtype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpaidtype.Location = new System.Drawing.Point(70, 32);
            this.gpaidtype.Name = "gpaidtype";
            this.gpaidtype.Size = new System.Drawing.Size(344, 55);
            this.gpaidtype.TabIndex = 243;
            this.gpaidtype.Text = "Payment method";
            // 
            // filter_paidtype
            // 
            this.filter_paidtype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_paidtype.EditValue = 1;
            this.filter_paidtype.Location = new System.Drawing.Point(2, 27);
            this.filter_paidtype.Margin = new System.Windows.Forms.Padding(4);
            this.filter_paidtype.Name = "filter_paidtype";
            this.filter_paidtype.Properties.AllowFocused = false;
            this.filter_paidtype.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_paidtype.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.filter_paidtype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_paidtype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cash"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Card"),
             new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Cheque")});
            this.filter_paidtype.Size = new System.Drawing.Size(340, 26);
            this.filter_paidtype.TabIndex = 3;
            // 
            // filterCustomerPaymentType
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 163);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "filterCustomerPaymentType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.filterCustomerPaymentType_FormClosing);
            this.Load += new System.EventHandler(this.filterCustomerPaymentType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).EndInit();
            this.gpaidtype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_paidtype.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
