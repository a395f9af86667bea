namespace EvsaNex
{
    partial class frmWasteProduct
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

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWasteProduct));
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gcustomertaxno = new DevExpress.XtraEditors.GroupControl();
            this.product_quantity = new DevExpress.XtraEditors.CalcEdit();
            this.gBalance = new DevExpress.XtraEditors.GroupControl();
            this.cBalance = new DevExpress.XtraEditors.CalcEdit();
            this.warehouse_id = new DevExpress.XtraEditors.LookUpEdit();
            this.gnote = new DevExpress.XtraEditors.GroupControl();
            this.note = new DevExpress.XtraEditors.MemoEdit();
            this.gproducts_id = new DevExpress.XtraEditors.GroupControl();
            this.products_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomertaxno)).BeginInit();
            this.gcustomertaxno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.product_quantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBalance)).BeginInit();
            this.gBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gnote)).BeginInit();
            this.gnote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gproducts_id)).BeginInit();
            this.gproducts_id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.products_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gcustomertaxno);
            this.g1.Controls.Add(this.gBalance);
            this.g1.Controls.Add(this.gnote);
            this.g1.Controls.Add(this.gproducts_id);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(382, 415);
            this.g1.TabIndex = 0;
            this.g1.Text = "groupControl1";
            // 
            // gcustomertaxno
            // 
            this.gcustomertaxno.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gcustomertaxno.Controls.Add(this.product_quantity);
            this.gcustomertaxno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomertaxno.Location = new System.Drawing.Point(12, 136);
            this.gcustomertaxno.Name = "gcustomertaxno";
            this.gcustomertaxno.Size = new System.Drawing.Size(359, 52);
            this.gcustomertaxno.TabIndex = 3;
            this.gcustomertaxno.Text = "Quantity to be wasted";
            // 
            // product_quantity
            // 
            this.product_quantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_quantity.EditValue = 0D;
            this.product_quantity.Location = new System.Drawing.Point(2, 27);
            this.product_quantity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.product_quantity.Name = "product_quantity";
            this.product_quantity.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.product_quantity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.product_quantity.Properties.Appearance.Options.UseBackColor = true;
            this.product_quantity.Properties.Appearance.Options.UseForeColor = true;
            this.product_quantity.Properties.Appearance.Options.UseTextOptions = true;
            this.product_quantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.product_quantity.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.product_quantity.Properties.AppearanceDropDown.Options.UseFont = true;
            this.product_quantity.Properties.BeepOnError = true;
            this.product_quantity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject1.Options.UseFont = true;
            this.product_quantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.product_quantity.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.product_quantity.Properties.MaskSettings.Set("mask", "n");
            this.product_quantity.Properties.UseMaskAsDisplayFormat = true;
            this.product_quantity.Size = new System.Drawing.Size(355, 24);
            this.product_quantity.TabIndex = 15;
            // 
            // gBalance
            // 
            this.gBalance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gBalance.Controls.Add(this.cBalance);
            this.gBalance.Controls.Add(this.warehouse_id);
            this.gBalance.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gBalance.Location = new System.Drawing.Point(12, 78);
            this.gBalance.Name = "gBalance";
            this.gBalance.Size = new System.Drawing.Size(359, 52);
            this.gBalance.TabIndex = 2;
            this.gBalance.Text = "Available Quantity";
            // 
            // cBalance
            // 
            this.cBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBalance.EditValue = 0D;
            this.cBalance.Enabled = false;
            this.cBalance.Location = new System.Drawing.Point(2, 27);
            this.cBalance.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cBalance.Name = "cBalance";
            this.cBalance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cBalance.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cBalance.Properties.Appearance.Options.UseBackColor = true;
            this.cBalance.Properties.Appearance.Options.UseForeColor = true;
            this.cBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.cBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cBalance.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.cBalance.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cBalance.Properties.BeepOnError = true;
            this.cBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.Options.UseFont = true;
            this.cBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cBalance.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.cBalance.Properties.MaskSettings.Set("mask", "n");
            this.cBalance.Properties.ReadOnly = true;
            this.cBalance.Properties.UseMaskAsDisplayFormat = true;
            this.cBalance.Size = new System.Drawing.Size(186, 24);
            this.cBalance.TabIndex = 15;
            // 
            // warehouse_id
            // 
            this.warehouse_id.Dock = System.Windows.Forms.DockStyle.Right;
            this.warehouse_id.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.warehouse_id.Location = new System.Drawing.Point(188, 27);
            this.warehouse_id.Margin = new System.Windows.Forms.Padding(4);
            this.warehouse_id.Name = "warehouse_id";
            this.warehouse_id.Properties.AllowFocused = false;
            this.warehouse_id.Properties.Appearance.Options.UseTextOptions = true;
            this.warehouse_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouse_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.warehouse_id.Properties.NullText = "";
            this.warehouse_id.Size = new System.Drawing.Size(169, 24);
            this.warehouse_id.TabIndex = 19;
            this.warehouse_id.EditValueChanged += new System.EventHandler(this.products_id_EditValueChanged);
            // 
            // gnote
            // 
            this.gnote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gnote.Controls.Add(this.note);
            this.gnote.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnote.Location = new System.Drawing.Point(12, 194);
            this.gnote.Name = "gnote";
            this.gnote.Size = new System.Drawing.Size(359, 159);
            this.gnote.TabIndex = 1;
            this.gnote.Text = "Waste reason";
            // 
            // note
            // 
            this.note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.note.EditValue = "";
            this.note.EnterMoveNextControl = true;
            this.note.Location = new System.Drawing.Point(2, 27);
            this.note.Margin = new System.Windows.Forms.Padding(4);
            this.note.Name = "note";
            this.note.Properties.AllowFocused = false;
            this.note.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.note.Size = new System.Drawing.Size(355, 130);
            this.note.TabIndex = 0;
            // 
            // gproducts_id
            // 
            this.gproducts_id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gproducts_id.Controls.Add(this.products_id);
            this.gproducts_id.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gproducts_id.Location = new System.Drawing.Point(12, 20);
            this.gproducts_id.Name = "gproducts_id";
            this.gproducts_id.Size = new System.Drawing.Size(359, 52);
            this.gproducts_id.TabIndex = 0;
            this.gproducts_id.Text = "Product";
            // 
            // products_id
            // 
            this.products_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.products_id.EditValue = "";
            this.products_id.Location = new System.Drawing.Point(2, 27);
            this.products_id.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.products_id.Name = "products_id";
            this.products_id.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.products_id.Properties.Appearance.Options.UseBackColor = true;
            this.products_id.Properties.Appearance.Options.UseTextOptions = true;
            this.products_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.products_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.products_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.products_id.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.products_id.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.products_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.products_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.products_id.Properties.NullText = "";
            this.products_id.Properties.NullValuePrompt = "Search for product";
            this.products_id.Properties.PopupView = this.gridView5;
            this.products_id.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)(((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused) 
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.products_id.Size = new System.Drawing.Size(355, 24);
            this.products_id.TabIndex = 7;
            this.products_id.EditValueChanged += new System.EventHandler(this.products_id_EditValueChanged);
            // 
            // gridView5
            // 
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.Row.Options.UseTextOptions = true;
            this.gridView5.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.DetailHeight = 423;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(84, 358);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(100, 46);
            this.cSave.TabIndex = 6;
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
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(200, 358);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 46);
            this.cReturn.TabIndex = 7;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmWasteProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 415);
            this.Controls.Add(this.g1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmWasteProduct.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmWasteProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processing wasted products";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcustomertaxno)).EndInit();
            this.gcustomertaxno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.product_quantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBalance)).EndInit();
            this.gBalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gnote)).EndInit();
            this.gnote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gproducts_id)).EndInit();
            this.gproducts_id.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.products_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gproducts_id;
        private DevExpress.XtraEditors.GroupControl gcustomertaxno;
        private DevExpress.XtraEditors.GroupControl gBalance;
        private DevExpress.XtraEditors.GroupControl gnote;
        private DevExpress.XtraEditors.MemoEdit note;
        private DevExpress.XtraEditors.CalcEdit cBalance;
        private DevExpress.XtraEditors.CalcEdit product_quantity;
        private DevExpress.XtraEditors.SearchLookUpEdit products_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LookUpEdit warehouse_id;
    }
}
