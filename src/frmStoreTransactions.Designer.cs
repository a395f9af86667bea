namespace EvsaNex
{
    partial class frmStoreTransactions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.Title = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Total = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Pic = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.cPic = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.pName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.Caption = "Title";
            this.Title.FieldName = "Title";
            this.Title.Name = "Title";
            this.Title.Visible = true;
            this.Title.VisibleIndex = 0;
            // 
            // Total
            // 
            this.Total.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Total.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Total.AppearanceCell.Options.UseBackColor = true;
            this.Total.Caption = "tileViewColumn1";
            this.Total.FieldName = "Total";
            this.Total.Name = "Total";
            this.Total.Visible = true;
            this.Total.VisibleIndex = 3;
            // 
            // Pic
            // 
            this.Pic.ColumnEdit = this.cPic;
            this.Pic.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.Pic.Name = "Pic";
            this.Pic.OptionsColumn.AllowEdit = false;
            this.Pic.OptionsColumn.ReadOnly = true;
            this.Pic.Visible = true;
            this.Pic.VisibleIndex = 2;
            // 
            // cPic
            // 
            this.cPic.Name = "cPic";
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.MainView = this.GV;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cPic});
            this.gc.Size = new System.Drawing.Size(694, 470);
            this.gc.TabIndex = 257;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Title,
            this.pName,
            this.Pic,
            this.Total});
            this.GV.ColumnSet.GroupColumn = this.pName;
            this.GV.GridControl = this.gc;
            this.GV.Name = "GV";
            this.GV.OptionsTiles.ColumnCount = 1;
            this.GV.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.GV.OptionsTiles.IndentBetweenGroups = 10;
            this.GV.OptionsTiles.IndentBetweenItems = 5;
            this.GV.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(5);
            this.GV.OptionsTiles.ItemSize = new System.Drawing.Size(600, 75);
            this.GV.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.GV.OptionsTiles.Padding = new System.Windows.Forms.Padding(5);
            this.GV.OptionsTiles.RowCount = 0;
            this.GV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.pName, DevExpress.Data.ColumnSortOrder.Ascending)});
            tableColumnDefinition1.Length.Value = 127D;
            tableColumnDefinition2.Length.Value = 311D;
            tableColumnDefinition3.Length.Value = 38D;
            this.GV.TileColumns.Add(tableColumnDefinition1);
            this.GV.TileColumns.Add(tableColumnDefinition2);
            this.GV.TileColumns.Add(tableColumnDefinition3);
            this.GV.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Column = this.Title;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "Title";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.Image = global::EvsaNex.Properties.Resources.arrowback;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.Text = "Pic";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.TextVisible = false;
            tileViewItemElement3.Column = this.Total;
            tileViewItemElement3.Height = 35;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.Text = "Total";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.GV.TileTemplate.Add(tileViewItemElement1);
            this.GV.TileTemplate.Add(tileViewItemElement2);
            this.GV.TileTemplate.Add(tileViewItemElement3);
            // 
            // pName
            // 
            this.pName.FieldName = "pName";
            this.pName.Name = "pName";
            this.pName.Visible = true;
            this.pName.VisibleIndex = 1;
            // 
            // frmStoreTransactions
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 470);
            this.Controls.Add(this.gc);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.i7;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmStoreTransactions";
            this.Text = "Enquiries";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStoreTransactions_FormClosing);
            this.Load += new System.EventHandler(this.frmStoreTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Tile.TileView GV;
        private DevExpress.XtraGrid.Columns.TileViewColumn Title;
        private DevExpress.XtraGrid.Columns.TileViewColumn pName;
        private DevExpress.XtraGrid.Columns.TileViewColumn Pic;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit cPic;
        private DevExpress.XtraGrid.Columns.TileViewColumn Total;

    }
}
