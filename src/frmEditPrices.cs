/*
 * Applies a bulk change to product prices stored in tbl_products_trn. The user chooses either the
 * sell prices (any of three price lists) or the cost price. The user can also pick a grouping to
 * limit the affected rows, and chooses one of three methods: add a fixed amount, raise by a
 * percentage, or rescale by a new-to-old exchange rate. The two radio-group change handlers show
 * and relabel the input groups to match these choices. The Save handler asks for confirmation,
 * validates the inputs, then runs one UPDATE plus a TrxLog call for each chosen column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace EvsaNex
{
    public class frmEditPrices : XtraForm
    {
        private GroupControl g1;
        private SimpleButton cSave;
        private SimpleButton cReturn;
        private GroupControl gPrice;
        private CheckEdit Price2;
        private CheckEdit Price3;
        private CheckEdit Price1;
        private GroupControl gPriceType;
        /// <summary>
        /// Chooses the column family: item value 1 (Sell) targets product_price, product_price2 and
        /// product_price3, and item value -1 (Purchase) targets price_cost.
        /// </summary>
        private RadioGroup PriceType;
        private GroupControl gMethod;
        /// <summary>
        /// Item values 1, 2 and 3 select amount, percentage and exchange-rate updates; both Save
        /// and Method_SelectedIndexChanged parse EditValue as an int, so the item values must stay
        /// integers.
        /// </summary>
        private RadioGroup Method;
        private GroupControl ggrouping_id;
        /// <summary>
        /// Optional grouping filter; when its EditValue is null, Save updates every product row.
        /// </summary>
        private SearchLookUpEdit grouping_id;
        /// <summary>
        /// Carries the amount, the percentage or the old rate depending on Method, which is why its
        /// group caption is relabelled whenever Method changes.
        /// </summary>
        private SpinEdit Amount;
        private GroupControl gAmount;
        private GroupControl gNewRate;
        /// <summary>
        /// Read only by the exchange-rate method, where it is the numerator of the NewRate/OldRate
        /// factor.
        /// </summary>
        private SpinEdit NewRate;
        private IContainer components = null;

        /// <summary>
        /// Translates the form caption, group captions and radio-item captions through SYS after
        /// InitializeComponent has created the controls, and mirrors the layout when SYS.RTL is
        /// set.
        /// </summary>
        public frmEditPrices()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL == true)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gPrice);
            SYS.TranslateRadioGroup(PriceType);
            SYS.TranslateRadioGroup(Method);
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Populates the grouping lookup from tbl_grouping_cod with the filter 1=1, so no grouping
        /// row is left out of the list.
        /// </summary>
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            DB.FillSearch("grouping_id", "grouping_name", "tbl_grouping_cod", ref grouping_id, "1=1");
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Runs the same three method blocks for each checked sell-price column, or once for
        /// price_cost. Each block checks its inputs, then issues one batch through DB.ExNonQuery
        /// that updates the column and calls TrxLog with 'edit price', a type naming the column,
        /// the old rate or NULL, the entered value, SYS.UserName and a method label. Because every
        /// block tests the same Amount and NewRate values, a zero input is caught in the first
        /// block reached, before any column changes. With Sell chosen and no box checked, nothing
        /// runs.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            if (SYS.DesisionMsgBox("Prices will be changed. continue?", false, false) == false) return;
            // 1=1 keeps the WHERE clause valid while matching every row, so all products change
            // when no grouping is selected.
            string insFilterSQL = "1=1";
            if (grouping_id.EditValue != null)
            {
                // @grouping_id is passed to every statement, as DBNull when no grouping is chosen,
                // but only this clause refers to it.
                insFilterSQL = "grouping_id=@grouping_id ";
            }
            //1 price -1 cost
            if (int.Parse(PriceType.EditValue.ToString()) == 1)
            {
                //price to edit
                if (Price1.Checked == true)
                {
                    //method amount
                    if (int.Parse(Method.EditValue.ToString()) == 1)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            // A zero amount would change nothing, so the user is sent back to the
                            // Amount box and no statement runs.
                            SYS.ErrorMsgBox("Please enter amount", false);
                            Amount.Focus();
                            return;
                        }
                        // Adds the amount to every matched product_price; TrxLog receives NULL as
                        // the old value and the amount as the new one.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price=product_price+@Amount WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price1';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Amount,@User, 'Amount';", new List<SqlParameter> { new SqlParameter("@Amount", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                    //methid Ratio
                    if (int.Parse(Method.EditValue.ToString()) == 2)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter ratio", false);
                            Amount.Focus();
                            return;
                        }
                        // Raises product_price by the percentage: with a ratio of 10, a price of
                        // 200 becomes 200 + 200 * (10/100) = 220.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price=product_price+(product_price*(@Ratio/100)) WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price1';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Ratio,@User, 'Ratio';", new List<SqlParameter> { new SqlParameter("@Ratio", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                    //method ex rate
                    if (int.Parse(Method.EditValue.ToString()) == 3)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter old rate", false);
                            Amount.Focus();
                            return;
                        }
                        // The new rate is checked only after the old rate passes, so a zero old
                        // rate never reaches the division in the UPDATE.
                        if (NewRate.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter new rate", false);
                            NewRate.Focus();
                            return;
                        }
                        // Rescales product_price by NewRate/OldRate: with an old rate of 4 and a
                        // new rate of 5, a price of 80 becomes 80 * (5/4) = 100. Both rates are
                        // logged, the old one in the slot the other methods fill with NULL.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price=product_price*(@NewRate/@OldRate) WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price1';  EXEC TrxLog @systemlogno, @systemlogtype, @OldRate, @NewRate,@User, 'NewRate';", new List<SqlParameter> { new SqlParameter("@OldRate", Amount.EditValue), new SqlParameter("@NewRate", NewRate.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                }
                //price to edit
                if (Price2.Checked == true)
                {
                    //method amount
                    if (int.Parse(Method.EditValue.ToString()) == 1)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter amount", false);
                            Amount.Focus();
                            return;
                        }
                        // Same amount update as for the first list, applied to product_price2 and
                        // logged as 'edit price2'.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price2=product_price2+@Amount WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price2';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Amount,@User, 'Amount';", new List<SqlParameter> { new SqlParameter("@Amount", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                    //methid Ratio
                    if (int.Parse(Method.EditValue.ToString()) == 2)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter ratio", false);
                            Amount.Focus();
                            return;
                        }
                        // Percentage update on product_price2, computed exactly as for
                        // product_price.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price2=product_price2+(product_price2*(@Ratio/100)) WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price2';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Ratio,@User, 'Ratio';", new List<SqlParameter> { new SqlParameter("@Ratio", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                    //method ex rate
                    if (int.Parse(Method.EditValue.ToString()) == 3)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter old rate", false);
                            Amount.Focus();
                            return;
                        }
                        if (NewRate.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter new rate", false);
                            NewRate.Focus();
                            return;
                        }
                        // Exchange-rate rescale of product_price2 with the same NewRate/OldRate
                        // factor.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price2=product_price2*(@NewRate/@OldRate) WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price2';  EXEC TrxLog @systemlogno, @systemlogtype, @OldRate, @NewRate,@User, 'NewRate';", new List<SqlParameter> { new SqlParameter("@OldRate", Amount.EditValue), new SqlParameter("@NewRate", NewRate.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                }
                //price to edit
                if (Price3.Checked == true)
                {
                    //method amount
                    if (int.Parse(Method.EditValue.ToString()) == 1)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter amount", false);
                            Amount.Focus();
                            return;
                        }
                        // Amount update on product_price3, logged as 'edit price3'.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price3=product_price3+@Amount WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price3';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Amount,@User, 'Amount';", new List<SqlParameter> { new SqlParameter("@Amount", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                    //methid Ratio
                    if (int.Parse(Method.EditValue.ToString()) == 2)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter ratio", false);
                            Amount.Focus();
                            return;
                        }
                        // Percentage update on product_price3.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price3=product_price3+(product_price3*(@Ratio/100)) WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price3';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Ratio,@User, 'Ratio';", new List<SqlParameter> { new SqlParameter("@Ratio", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                    //method ex rate
                    if (int.Parse(Method.EditValue.ToString()) == 3)
                    {
                        //messages
                        if (Amount.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter old rate", false);
                            Amount.Focus();
                            return;
                        }
                        if (NewRate.Value == 0)
                        {
                            SYS.ErrorMsgBox("Please enter new rate", false);
                            NewRate.Focus();
                            return;
                        }
                        // Exchange-rate rescale of product_price3.
                        DB.ExNonQuery("UPDATE tbl_products_trn SET product_price3=product_price3*(@NewRate/@OldRate) WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit price3';  EXEC TrxLog @systemlogno, @systemlogtype, @OldRate, @NewRate,@User, 'NewRate';", new List<SqlParameter> { new SqlParameter("@OldRate", Amount.EditValue), new SqlParameter("@NewRate", NewRate.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                    }
                }
            }

            // Cost branch: the three price-list boxes are ignored here, and every update targets
            // price_cost with log type 'edit cost price'.
            if (int.Parse(PriceType.EditValue.ToString()) == -1)
            {
                //method amount
                if (int.Parse(Method.EditValue.ToString()) == 1)
                {
                    //messages
                    if (Amount.Value == 0)
                    {
                        SYS.ErrorMsgBox("Please enter amount", false);
                        Amount.Focus();
                        return;
                    }
                    // Adds the amount to price_cost for the matched rows.
                    DB.ExNonQuery("UPDATE tbl_products_trn SET price_cost=price_cost+@Amount WHERE " + insFilterSQL + ";  DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit cost price';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Amount,@User, 'Amount';", new List<SqlParameter> { new SqlParameter("@Amount", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                }
                //methid Ratio
                if (int.Parse(Method.EditValue.ToString()) == 2)
                {
                    //messages
                    if (Amount.Value == 0)
                    {
                        SYS.ErrorMsgBox("Please enter ratio", false);
                        Amount.Focus();
                        return;
                    }
                    // Raises price_cost by the percentage, as in the sell branch.
                    DB.ExNonQuery("UPDATE tbl_products_trn SET price_cost=price_cost+(price_cost*(@Ratio/100)) WHERE " + insFilterSQL + ";  DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit cost price';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Ratio,@User, 'Ratio';", new List<SqlParameter> { new SqlParameter("@Ratio", Amount.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                }
                //method ex rate
                if (int.Parse(Method.EditValue.ToString()) == 3)
                {
                    //messages
                    if (Amount.Value == 0)
                    {
                        SYS.ErrorMsgBox("Please enter old rate", false);
                        Amount.Focus();
                        return;
                    }
                    if (NewRate.Value == 0)
                    {
                        SYS.ErrorMsgBox("Please enter new rate", false);
                        NewRate.Focus();
                        return;
                    }
                    // Rescales price_cost by NewRate/OldRate after both rates have passed the zero
                    // checks.
                    DB.ExNonQuery("UPDATE tbl_products_trn SET price_cost=price_cost*(@NewRate/@OldRate) WHERE " + insFilterSQL + "; DECLARE @systemlogno varchar(25) = 'edit price' ;  DECLARE @systemlogtype varchar(50) = 'edit cost price';  EXEC TrxLog @systemlogno, @systemlogtype, @OldRate, @NewRate,@User, 'NewRate';", new List<SqlParameter> { new SqlParameter("@OldRate", Amount.EditValue), new SqlParameter("@NewRate", NewRate.EditValue), new SqlParameter("@User", SYS.UserName), new SqlParameter("@grouping_id", grouping_id.EditValue ?? DBNull.Value) }, false, true);
                }
            }
        }

        /// <summary>
        /// Keeps the input groups in step with Method. gAmount is always shown and relabelled
        /// through SYS.Translate, while gNewRate appears only for the exchange-rate method,
        /// matching which inputs Save reads.
        /// </summary>
        private void Method_SelectedIndexChanged(object sender, EventArgs e)
        {
            //amount
            if (int.Parse(Method.EditValue.ToString()) == 1)
            {
                gAmount.Visible = true;
                gAmount.Text = SYS.Translate("Amount");
                gNewRate.Visible = false;
            }
            //ratio
            if (int.Parse(Method.EditValue.ToString()) == 2)
            {
                gAmount.Visible = true;
                gAmount.Text = SYS.Translate("Ratio");
                gNewRate.Visible = false;
            }
            //ex rate
            if (int.Parse(Method.EditValue.ToString()) == 3)
            {
                gAmount.Visible = true;
                gAmount.Text = SYS.Translate("Old rate");
                gNewRate.Visible = true;
            }
        }

        /// <summary>
        /// Hides the price-list group for cost changes, since Save ignores the three checkboxes
        /// when PriceType is -1; their checked state is kept for when Sell is chosen again.
        /// </summary>
        private void PriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //cost
            if (int.Parse(PriceType.EditValue.ToString()) == -1)
            {
                gPrice.Visible = false;
            }
            //price
            if (int.Parse(PriceType.EditValue.ToString()) == 1)
            {
                gPrice.Visible = true;
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout inside g1 and sets the starting state Save relies on: Sell selected,
        /// Method 1, all three price lists checked, Amount and NewRate at zero, and gNewRate
        /// hidden. This matches what Method_SelectedIndexChanged shows for method 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditPrices));
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gNewRate = new DevExpress.XtraEditors.GroupControl();
            this.NewRate = new DevExpress.XtraEditors.SpinEdit();
            this.gAmount = new DevExpress.XtraEditors.GroupControl();
            this.Amount = new DevExpress.XtraEditors.SpinEdit();
            this.gMethod = new DevExpress.XtraEditors.GroupControl();
            this.Method = new DevExpress.XtraEditors.RadioGroup();
            this.ggrouping_id = new DevExpress.XtraEditors.GroupControl();
            this.grouping_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gPrice = new DevExpress.XtraEditors.GroupControl();
            this.Price2 = new DevExpress.XtraEditors.CheckEdit();
            this.Price3 = new DevExpress.XtraEditors.CheckEdit();
            this.Price1 = new DevExpress.XtraEditors.CheckEdit();
            this.gPriceType = new DevExpress.XtraEditors.GroupControl();
            this.PriceType = new DevExpress.XtraEditors.RadioGroup();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gNewRate)).BeginInit();
            this.gNewRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAmount)).BeginInit();
            this.gAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMethod)).BeginInit();
            this.gMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Method.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ggrouping_id)).BeginInit();
            this.ggrouping_id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grouping_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPrice)).BeginInit();
            this.gPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Price2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPriceType)).BeginInit();
            this.gPriceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriceType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gNewRate);
            this.g1.Controls.Add(this.gAmount);
            this.g1.Controls.Add(this.gMethod);
            this.g1.Controls.Add(this.ggrouping_id);
            this.g1.Controls.Add(this.gPrice);
            this.g1.Controls.Add(this.gPriceType);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(488, 488);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // gNewRate
            // 
            this.gNewRate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gNewRate.Controls.Add(this.NewRate);
            this.gNewRate.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gNewRate.Location = new System.Drawing.Point(27, 361);
            this.gNewRate.Name = "gNewRate";
            this.gNewRate.Size = new System.Drawing.Size(433, 60);
            this.gNewRate.TabIndex = 247;
            this.gNewRate.Text = "New rate";
            this.gNewRate.Visible = false;
            // 
            // NewRate
            // 
            this.NewRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NewRate.Location = new System.Drawing.Point(2, 27);
            this.NewRate.Margin = new System.Windows.Forms.Padding(4);
            this.NewRate.Name = "NewRate";
            this.NewRate.Properties.AllowFocused = false;
            this.NewRate.Properties.Appearance.Options.UseTextOptions = true;
            this.NewRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NewRate.Properties.AutoHeight = false;
            this.NewRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NewRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NewRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.NewRate.Size = new System.Drawing.Size(429, 31);
            this.NewRate.TabIndex = 242;
            // 
            // gAmount
            // 
            this.gAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gAmount.Controls.Add(this.Amount);
            this.gAmount.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gAmount.Location = new System.Drawing.Point(27, 296);
            this.gAmount.Name = "gAmount";
            this.gAmount.Size = new System.Drawing.Size(433, 60);
            this.gAmount.TabIndex = 246;
            this.gAmount.Text = "Amount";
            // 
            // Amount
            // 
            this.Amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Amount.Location = new System.Drawing.Point(2, 27);
            this.Amount.Margin = new System.Windows.Forms.Padding(4);
            this.Amount.Name = "Amount";
            this.Amount.Properties.AllowFocused = false;
            this.Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Amount.Properties.AutoHeight = false;
            this.Amount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Amount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.Amount.Size = new System.Drawing.Size(429, 31);
            this.Amount.TabIndex = 242;
            // 
            // gMethod
            // 
            this.gMethod.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gMethod.Controls.Add(this.Method);
            this.gMethod.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gMethod.Location = new System.Drawing.Point(27, 208);
            this.gMethod.Name = "gMethod";
            this.gMethod.Size = new System.Drawing.Size(433, 82);
            this.gMethod.TabIndex = 241;
            this.gMethod.Text = "Method";
            // 
            // Method
            // 
            this.Method.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Method.EditValue = 1;
            this.Method.Location = new System.Drawing.Point(2, 27);
            this.Method.Margin = new System.Windows.Forms.Padding(4);
            this.Method.Name = "Method";
            this.Method.Properties.AllowFocused = false;
            this.Method.Properties.Appearance.Options.UseTextOptions = true;
            this.Method.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Method.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Method.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Amount"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Ratio %"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Exchange rate")});
            this.Method.Size = new System.Drawing.Size(429, 53);
            this.Method.TabIndex = 3;
            this.Method.SelectedIndexChanged += new System.EventHandler(this.Method_SelectedIndexChanged);
            // 
            // ggrouping_id
            // 
            this.ggrouping_id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ggrouping_id.Controls.Add(this.grouping_id);
            this.ggrouping_id.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.ggrouping_id.Location = new System.Drawing.Point(27, 142);
            this.ggrouping_id.Name = "ggrouping_id";
            this.ggrouping_id.Size = new System.Drawing.Size(433, 60);
            this.ggrouping_id.TabIndex = 240;
            this.ggrouping_id.Text = "Classification";
            // 
            // grouping_id
            // 
            this.grouping_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grouping_id.EnterMoveNextControl = true;
            this.grouping_id.Location = new System.Drawing.Point(2, 27);
            this.grouping_id.Margin = new System.Windows.Forms.Padding(4);
            this.grouping_id.Name = "grouping_id";
            this.grouping_id.Properties.AllowFocused = false;
            this.grouping_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grouping_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grouping_id.Properties.NullText = "";
            this.grouping_id.Size = new System.Drawing.Size(429, 24);
            this.grouping_id.TabIndex = 0;
            // 
            // gPrice
            // 
            this.gPrice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gPrice.Controls.Add(this.Price2);
            this.gPrice.Controls.Add(this.Price3);
            this.gPrice.Controls.Add(this.Price1);
            this.gPrice.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gPrice.Location = new System.Drawing.Point(27, 81);
            this.gPrice.Name = "gPrice";
            this.gPrice.Size = new System.Drawing.Size(433, 55);
            this.gPrice.TabIndex = 239;
            this.gPrice.Text = "Price list";
            // 
            // Price2
            // 
            this.Price2.EditValue = true;
            this.Price2.Location = new System.Drawing.Point(155, 23);
            this.Price2.Margin = new System.Windows.Forms.Padding(4);
            this.Price2.Name = "Price2";
            this.Price2.Properties.AllowFocused = false;
            this.Price2.Properties.AutoHeight = false;
            this.Price2.Properties.Caption = "Price 2";
            this.Price2.Size = new System.Drawing.Size(122, 26);
            this.Price2.TabIndex = 3;
            // 
            // Price3
            // 
            this.Price3.EditValue = true;
            this.Price3.Location = new System.Drawing.Point(293, 23);
            this.Price3.Margin = new System.Windows.Forms.Padding(4);
            this.Price3.Name = "Price3";
            this.Price3.Properties.AllowFocused = false;
            this.Price3.Properties.AutoHeight = false;
            this.Price3.Properties.Caption = "Price 3";
            this.Price3.Size = new System.Drawing.Size(122, 26);
            this.Price3.TabIndex = 3;
            // 
            // Price1
            // 
            this.Price1.EditValue = true;
            this.Price1.Location = new System.Drawing.Point(17, 23);
            this.Price1.Margin = new System.Windows.Forms.Padding(4);
            this.Price1.Name = "Price1";
            this.Price1.Properties.AllowFocused = false;
            this.Price1.Properties.AutoHeight = false;
            this.Price1.Properties.Caption = "Price 1";
            this.Price1.Size = new System.Drawing.Size(122, 26);
            this.Price1.TabIndex = 3;
            // 
            // gPriceType
            // 
            this.gPriceType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gPriceType.Controls.Add(this.PriceType);
            this.gPriceType.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gPriceType.Location = new System.Drawing.Point(27, 20);
            this.gPriceType.Name = "gPriceType";
            this.gPriceType.Size = new System.Drawing.Size(433, 55);
            this.gPriceType.TabIndex = 238;
            this.gPriceType.Text = "Change the price";
            // 
            // PriceType
            // 
            this.PriceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PriceType.EditValue = 1;
            this.PriceType.Location = new System.Drawing.Point(2, 27);
            this.PriceType.Margin = new System.Windows.Forms.Padding(4);
            this.PriceType.Name = "PriceType";
            this.PriceType.Properties.AllowFocused = false;
            this.PriceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Purchase"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Sell")});
            this.PriceType.Size = new System.Drawing.Size(429, 26);
            this.PriceType.TabIndex = 3;
            this.PriceType.SelectedIndexChanged += new System.EventHandler(this.PriceType_SelectedIndexChanged);
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(123, 430);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(112, 48);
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
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(254, 430);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmEditPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 488);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.trnsfer;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmEditPrices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Changing product prices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gNewRate)).EndInit();
            this.gNewRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAmount)).EndInit();
            this.gAmount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMethod)).EndInit();
            this.gMethod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Method.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ggrouping_id)).EndInit();
            this.ggrouping_id.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grouping_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPrice)).EndInit();
            this.gPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Price2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPriceType)).EndInit();
            this.gPriceType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PriceType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
