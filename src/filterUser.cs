/*
 * A dialog that lets the user pick a user name and then loads report rows into RepData by running
 * a caller-supplied query with its placeholders filled in. The caller passes the query, sets
 * FromDate and ToDate, and reads RepData after the form closes. Okay substitutes the #RTL, #en and
 * #User tokens, binds the parameters, fills RepData and closes. Return closes without querying, so
 * RepData stays an empty table.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EvsaNex
{
    public class filterUser : XtraForm
    {
        public DataTable RepData = new DataTable();
        string Query;
        string Path;
        public DateTime FromDate;
        public DateTime ToDate;

        private SimpleButton cOkay;
        private SimpleButton cReturn;
        private GroupControl gfilter_user;
        private GroupControl g1;
        private SearchLookUpEdit filter_user;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.ComponentModel.IContainer components = null;

        public filterUser(string _Query, string _Path)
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
            SYS.TranslateGroupControls(g1);
        }
        private void filterUser_Load(object sender, EventArgs e)
        {
            // Populates the lookup from the Users table, passing deleted=0 as the row condition.
            DB.FillSearch("UserName", "UserName", "Users", ref filter_user, "deleted=0");
        }
        private void filterUser_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void cOkay_Click(object sender, EventArgs e)
        {
            // #RTL becomes a quoted literal such as 'True', while #en is replaced by SysLang
            // unquoted.
            Query = Query.Replace("#RTL", "'" + SYS.RTL.ToString() + "'");
            Query = Query.Replace("#en", SYS.SysLang);
            string x = Query;
            List<System.Data.SqlClient.SqlParameter> p = new List<System.Data.SqlClient.SqlParameter>();
            // With no user chosen, #User turns into 1=1, so no user condition applies and no @User
            // parameter is bound.
            if (filter_user.EditValue == null)
            {
                x = x.Replace("#User", "1=1");
            }
            else
            {
                x = x.Replace("#User", "L.systemloguser=@User");
                p.Add(new System.Data.SqlClient.SqlParameter("@User", filter_user.EditValue.ToString()));
            }
            // Both dates are always bound, so the caller must set FromDate and ToDate before Okay
            // is pressed.
            p.Add(new System.Data.SqlClient.SqlParameter("@FromDate", FromDate));
            p.Add(new System.Data.SqlClient.SqlParameter("@ToDate", ToDate));
            DB.FillDT(ref RepData, x, p, false);
            this.Close();
        }
        private void cReturn_Click(object sender, EventArgs e)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(filterUser));
            this.cOkay = new SimpleButton();
            this.cReturn = new SimpleButton();
            this.gfilter_user = new GroupControl();
            this.filter_user = new SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_user)).BeginInit();
            this.gfilter_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cOkay.BackgroundImageLayout = ImageLayout.Stretch;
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
            this.cOkay.Click += new EventHandler(this.cOkay_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = AnchorStyles.None;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = ImageLayout.Stretch;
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
            this.cReturn.Click += new EventHandler(this.cReturn_Click);
            // 
            // gfilter_user
            // 
            this.gfilter_user.Anchor = AnchorStyles.None;
            this.gfilter_user.Controls.Add(this.filter_user);
            this.gfilter_user.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gfilter_user.Location = new System.Drawing.Point(67, 30);
            this.gfilter_user.Name = "gfilter_user";
            this.gfilter_user.Size = new System.Drawing.Size(350, 55);
            this.gfilter_user.TabIndex = 243;
            this.gfilter_user.Text = "User name";
            // 
            // filter_user
            // 
            this.filter_user.Dock = DockStyle.Fill;
            this.filter_user.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.filter_user.Location = new System.Drawing.Point(2, 27);
            this.filter_user.Margin = new Padding(4);
            this.filter_user.Name = "filter_user";
            this.filter_user.Properties.AllowFocused = false;
            this.filter_user.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_user.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_user.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_user.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_user.Properties.NullText = "";
            this.filter_user.Properties.PopupView = this.gridView1;
            this.filter_user.Size = new System.Drawing.Size(346, 24);
            this.filter_user.TabIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gfilter_user);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(485, 163);
            this.g1.TabIndex = 245;
            // 
            // filterUser
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 163);
            this.Controls.Add(this.g1);
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "filterUser";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Report Title";
            this.FormClosing += new FormClosingEventHandler(this.filterUser_FormClosing);
            this.Load += new EventHandler(this.filterUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_user)).EndInit();
            this.gfilter_user.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
