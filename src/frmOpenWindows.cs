/*
 * Shows the child tiles of one MainGrid row and opens whatever a tile names. The constructor keeps
 * the parent ID, title and optional picture. Load queries the children with translated titles and
 * a per-user CanView flag, then fills tile pictures from embedded resources. A group tile opens
 * another instance of this form modally; any other tile is checked against CanView and then
 * created by reflection.
 */
using DevExpress.XtraEditors;
using EvsaNex.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    // The tiles of one MainGrid group (frmMain opens it for tiles whose FormName is frmOpenWindows).
    public partial class frmOpenWindows : XtraForm
    {
        int ParentID;
        public frmOpenWindows(int ID, byte[] Pic, string Title)
        {
            InitializeComponent();
            ParentID = ID;
            this.Text = Title;
            lblTitle.Text = Title;
            // Child tiles without a resource image pass the empty placeholder bytes, so this check
            // leaves cPic blank for them.
            if (Pic != null && Pic.Length > 0)
            {
                cPic.EditValue = System.Drawing.Image.FromStream(new System.IO.MemoryStream(Pic));
            }
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
                GC.RightToLeft = RightToLeft.Yes;
            }
        }

        private void frmOpenWindows_Load(object sender, EventArgs e)
        {
            DataTable DT = new DataTable();
            // Title falls back to the stored text when there is no translation. Pic is an empty
            // varbinary column that the loop below fills. CanView takes the privilege row with the
            // highest ID and is false when the user has none.
            DB.FillDT(ref DT, "SELECT ID,ISNULL((SELECT TOP 1 [" + SYS.SysLang + "] FROM LangTranslation WHERE en=Title),Title) Title ,CONVERT(VARBINARY(MAX),'') Pic,FormName,IsGroup " +
                " , ISNULL((SELECT TOP 1 CanView FROM MainGridPrivileges GP WHERE GP.MainGridID=M.ID AND GP.UserID=" + SYS.UserID.ToString() + " ORDER BY ID DESC),CONVERT(BIT,0)) CanView" +
                " FROM MainGrid M WHERE ParentID=@ParentID ORDER BY OrderIndex ", new List<SqlParameter>() { new SqlParameter("@ParentID", ParentID) });
            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // For example, ID 12 looks up resource "i12"; rows without one keep empty bytes.
                object Pic = Resources.ResourceManager.GetObject("i" + DT.Rows[i]["ID"].ToString());
                if (Pic != null) DT.Rows[i]["Pic"] = (byte[])converter.ConvertTo(Pic, typeof(byte[]));
            }
            GC.DataSource = DT;
        }

        private void GV_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            string FormName = GV.GetRowCellValue(e.Item.RowHandle, "FormName").ToString();
            // Group tiles open without checking CanView.
            if (FormName == "frmOpenWindows")
            {
                frmOpenWindows f = new frmOpenWindows(int.Parse(GV.GetRowCellValue(e.Item.RowHandle, "ID").ToString()), (byte[])GV.GetRowCellValue(e.Item.RowHandle, "Pic"), GV.GetRowCellValue(e.Item.RowHandle, "Title").ToString());
                f.Height = this.Height;
                f.ShowDialog();
                return;
            }
            if (!bool.Parse(GV.GetRowCellValue(e.Item.RowHandle, "CanView").ToString()))
            {
                SYS.InfoMsgBox("Access Denied!");
                return;
            }
            // FormName must name a class in the EvsaNex namespace that has a parameterless
            // constructor.
            XtraForm frm = (XtraForm)Activator.CreateInstance(Type.GetType("EvsaNex." + FormName));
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
}
