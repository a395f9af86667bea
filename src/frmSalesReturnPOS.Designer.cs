namespace EvsaNex
{
    partial class frmSalesReturnPOS
    {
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.payment_type = new DevExpress.XtraEditors.RadioGroup();
            this.gcustomerid = new DevExpress.XtraEditors.GroupControl();
            this.customerid = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.groupControl20 = new DevExpress.XtraEditors.GroupControl();
            this.trx_date = new DevExpress.XtraEditors.DateEdit();
            this.CustomerBalance = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.total = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.discount = new DevExpress.XtraEditors.CalcEdit();
            this.discount_percent = new DevExpress.XtraEditors.TextEdit();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.tax = new DevExpress.XtraEditors.CalcEdit();
            this.gnet = new DevExpress.XtraEditors.GroupControl();
            this.net = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.paid_amount = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.remaining_amount = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.note = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.DocNo = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.g2 = new DevExpress.XtraEditors.GroupControl();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.gproduct_quantity = new DevExpress.XtraEditors.GroupControl();
            this.product_quantity = new DevExpress.XtraEditors.CalcEdit();
            this.gproduct_price = new DevExpress.XtraEditors.GroupControl();
            this.product_price = new DevExpress.XtraEditors.CalcEdit();
            this.lblSalePrice1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSalePrice2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSalePrice3 = new DevExpress.XtraEditors.LabelControl();
            this.gproduc_disca = new DevExpress.XtraEditors.GroupControl();
            this.produc_disca = new DevExpress.XtraEditors.CalcEdit();
            this.ProductDiscountPR = new DevExpress.XtraEditors.TextEdit();
            this.gTotalCost = new DevExpress.XtraEditors.GroupControl();
            this.cTotalPrice = new DevExpress.XtraEditors.CalcEdit();
            this.gBalance = new DevExpress.XtraEditors.GroupControl();
            this.cBalance = new DevExpress.XtraEditors.CalcEdit();
            this.gpnote = new DevExpress.XtraEditors.GroupControl();
            this.pnote = new DevExpress.XtraEditors.MemoEdit();
            this.cSaveEdit = new DevExpress.XtraEditors.SimpleButton();
            this.cReturnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.sc1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnShowHideItems = new DevExpress.XtraEditors.SimpleButton();
            this.GC2 = new DevExpress.XtraGrid.GridControl();
            this.GV2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnShowCategories = new DevExpress.XtraEditors.SimpleButton();
            this.sc2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.G3 = new DevExpress.XtraGrid.GridControl();
            this.V3 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.grouping_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.p3 = new DevExpress.XtraEditors.PanelControl();
            this.warehouse_id = new DevExpress.XtraEditors.LookUpEdit();
            this.currency_id = new DevExpress.XtraEditors.LookUpEdit();
            this.exchange_rate = new DevExpress.XtraEditors.SpinEdit();
            this.change_rate = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotalQuantity = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cTotalQty = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalAndTax = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.p2 = new DevExpress.XtraEditors.PanelControl();
            this.cFocusBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.gift_icon = new DevExpress.XtraEditors.CheckEdit();
            this.cBarcode = new DevExpress.XtraEditors.LookUpEdit();
            this.pShowCustomer = new DevExpress.XtraEditors.PanelControl();
            this.cCustomer2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cAddNewCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.cPay = new DevExpress.XtraEditors.SimpleButton();
            this.p1 = new DevExpress.XtraEditors.PanelControl();
            this.cTitle = new DevExpress.XtraEditors.LabelControl();
            this.cShowCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.salesm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMenu = new DevExpress.XtraEditors.SimpleButton();
            this.cCancel = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.btnAddNewProduct = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowBills = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportData = new DevExpress.XtraBars.BarButtonItem();
            this.FixSellingPrice1 = new DevExpress.XtraBars.BarButtonItem();
            this.FixSellingPrice2 = new DevExpress.XtraBars.BarButtonItem();
            this.FixSellingPrice3 = new DevExpress.XtraBars.BarButtonItem();
            this.CustomerBalanceInquiry = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalculator = new DevExpress.XtraBars.BarButtonItem();
            this.ClearProductsList = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.groupControl1);
            this.g1.Controls.Add(this.gcustomerid);
            this.g1.Controls.Add(this.groupControl20);
            this.g1.Controls.Add(this.CustomerBalance);
            this.g1.Controls.Add(this.groupControl2);
            this.g1.Controls.Add(this.groupControl4);
            this.g1.Controls.Add(this.groupControl8);
            this.g1.Controls.Add(this.gnet);
            this.g1.Controls.Add(this.groupControl3);
            this.g1.Controls.Add(this.groupControl5);
            this.g1.Controls.Add(this.groupControl7);
            this.g1.Controls.Add(this.groupControl6);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Location = new System.Drawing.Point(260, 110);
            this.g1.Size = new System.Drawing.Size(760, 410);
            this.g1.Name = "g1";
            this.g1.Visible = false;
            this.g1.TabIndex = 0;
            this.g1.Text = "Payment";
            this.g1.VisibleChanged += new System.EventHandler(this.g1_VisibleChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.payment_type);
            this.groupControl1.Location = new System.Drawing.Point(10, 30);
            this.groupControl1.Size = new System.Drawing.Size(740, 56);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Payment type";
            // 
            // payment_type
            // 
            this.payment_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.payment_type.Name = "payment_type";
            this.payment_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cash"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Credit"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Card"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Cheque")});
            this.payment_type.EditValue = 1;
            this.payment_type.TabIndex = 0;
            this.payment_type.SelectedIndexChanged += new System.EventHandler(this.payment_type_SelectedIndexChanged);
            // 
            // gcustomerid
            // 
            this.gcustomerid.Controls.Add(this.customerid);
            this.gcustomerid.Location = new System.Drawing.Point(10, 92);
            this.gcustomerid.Size = new System.Drawing.Size(371, 56);
            this.gcustomerid.Name = "gcustomerid";
            this.gcustomerid.TabIndex = 1;
            this.gcustomerid.Text = "Customer";
            // 
            // customerid
            // 
            this.customerid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerid.Name = "customerid";
            this.customerid.Properties.NullText = "";
            this.customerid.Properties.NullValuePrompt = "Customer";
            this.customerid.TabIndex = 0;
            this.customerid.EditValueChanged += new System.EventHandler(this.customerid_EditValueChanged);
            // 
            // groupControl20
            // 
            this.groupControl20.Controls.Add(this.trx_date);
            this.groupControl20.Location = new System.Drawing.Point(385, 92);
            this.groupControl20.Size = new System.Drawing.Size(180, 56);
            this.groupControl20.Name = "groupControl20";
            this.groupControl20.TabIndex = 2;
            this.groupControl20.Text = "Date";
            // 
            // trx_date
            // 
            this.trx_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trx_date.Name = "trx_date";
            this.trx_date.TabIndex = 0;
            // 
            // CustomerBalance
            // 
            this.CustomerBalance.Location = new System.Drawing.Point(569, 92);
            this.CustomerBalance.Size = new System.Drawing.Size(181, 56);
            this.CustomerBalance.Name = "CustomerBalance";
            this.CustomerBalance.Properties.ReadOnly = true;
            this.CustomerBalance.TabIndex = 3;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.total);
            this.groupControl2.Location = new System.Drawing.Point(10, 154);
            this.groupControl2.Size = new System.Drawing.Size(180, 56);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Total";
            // 
            // total
            // 
            this.total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total.Name = "total";
            this.total.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.total.Properties.ReadOnly = true;
            this.total.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.discount);
            this.groupControl4.Controls.Add(this.discount_percent);
            this.groupControl4.Location = new System.Drawing.Point(195, 154);
            this.groupControl4.Size = new System.Drawing.Size(180, 56);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.TabIndex = 5;
            this.groupControl4.Text = "Discount";
            // 
            // discount
            // 
            this.discount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.discount.Name = "discount";
            this.discount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.discount.TabIndex = 0;
            this.discount.EditValueChanged += new System.EventHandler(this.cTotal_EditValueChanged);
            // 
            // discount_percent
            // 
            this.discount_percent.Dock = System.Windows.Forms.DockStyle.Right;
            this.discount_percent.Size = new System.Drawing.Size(50, 22);
            this.discount_percent.Name = "discount_percent";
            this.discount_percent.ToolTip = "%";
            this.discount_percent.TabIndex = 1;
            this.discount_percent.EditValueChanged += new System.EventHandler(this.discount_percent_EditValueChanged);
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.tax);
            this.groupControl8.Location = new System.Drawing.Point(380, 154);
            this.groupControl8.Size = new System.Drawing.Size(180, 56);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.TabIndex = 6;
            this.groupControl8.Text = "Tax";
            // 
            // tax
            // 
            this.tax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tax.Name = "tax";
            this.tax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.tax.Properties.ReadOnly = true;
            this.tax.TabIndex = 0;
            // 
            // gnet
            // 
            this.gnet.Controls.Add(this.net);
            this.gnet.Location = new System.Drawing.Point(565, 154);
            this.gnet.Size = new System.Drawing.Size(185, 56);
            this.gnet.Name = "gnet";
            this.gnet.TabIndex = 7;
            this.gnet.Text = "Net";
            // 
            // net
            // 
            this.net.Dock = System.Windows.Forms.DockStyle.Fill;
            this.net.Name = "net";
            this.net.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.net.Properties.ReadOnly = true;
            this.net.TabIndex = 0;
            this.net.EditValueChanged += new System.EventHandler(this.cNet_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.paid_amount);
            this.groupControl3.Location = new System.Drawing.Point(10, 216);
            this.groupControl3.Size = new System.Drawing.Size(371, 56);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.TabIndex = 8;
            this.groupControl3.Text = "Paid";
            // 
            // paid_amount
            // 
            this.paid_amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paid_amount.Name = "paid_amount";
            this.paid_amount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.paid_amount.TabIndex = 0;
            this.paid_amount.EditValueChanged += new System.EventHandler(this.cNet_EditValueChanged);
            this.paid_amount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cPaid_KeyDown);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.remaining_amount);
            this.groupControl5.Location = new System.Drawing.Point(379, 216);
            this.groupControl5.Size = new System.Drawing.Size(371, 56);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.TabIndex = 9;
            this.groupControl5.Text = "Remaining";
            // 
            // remaining_amount
            // 
            this.remaining_amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remaining_amount.Name = "remaining_amount";
            this.remaining_amount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.remaining_amount.Properties.ReadOnly = true;
            this.remaining_amount.TabIndex = 0;
            this.remaining_amount.EditValueChanged += new System.EventHandler(this.cRest_EditValueChanged);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.note);
            this.groupControl7.Location = new System.Drawing.Point(10, 278);
            this.groupControl7.Size = new System.Drawing.Size(560, 56);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.TabIndex = 10;
            this.groupControl7.Text = "Notes";
            // 
            // note
            // 
            this.note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.note.Name = "note";
            this.note.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.DocNo);
            this.groupControl6.Location = new System.Drawing.Point(575, 278);
            this.groupControl6.Size = new System.Drawing.Size(175, 56);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.TabIndex = 11;
            this.groupControl6.Text = "Invoice No.";
            // 
            // DocNo
            // 
            this.DocNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocNo.Name = "DocNo";
            this.DocNo.TabIndex = 0;
            this.DocNo.EditValueChanged += new System.EventHandler(this.DocNo_EditValueChanged);
            // 
            // cSave
            // 
            this.cSave.Location = new System.Drawing.Point(10, 345);
            this.cSave.Size = new System.Drawing.Size(240, 50);
            this.cSave.Name = "cSave";
            this.cSave.TabIndex = 12;
            this.cSave.Text = "Save (F5)";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.Location = new System.Drawing.Point(260, 345);
            this.cReturn.Size = new System.Drawing.Size(240, 50);
            this.cReturn.Name = "cReturn";
            this.cReturn.TabIndex = 13;
            this.cReturn.Text = "Back (Esc)";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // g2
            // 
            this.g2.Controls.Add(this.lblProductName);
            this.g2.Controls.Add(this.gproduct_quantity);
            this.g2.Controls.Add(this.gproduct_price);
            this.g2.Controls.Add(this.lblSalePrice1);
            this.g2.Controls.Add(this.lblSalePrice2);
            this.g2.Controls.Add(this.lblSalePrice3);
            this.g2.Controls.Add(this.gproduc_disca);
            this.g2.Controls.Add(this.gTotalCost);
            this.g2.Controls.Add(this.gBalance);
            this.g2.Controls.Add(this.gpnote);
            this.g2.Controls.Add(this.cSaveEdit);
            this.g2.Controls.Add(this.cReturnEdit);
            this.g2.Location = new System.Drawing.Point(360, 140);
            this.g2.Size = new System.Drawing.Size(560, 335);
            this.g2.Name = "g2";
            this.g2.Visible = false;
            this.g2.TabIndex = 1;
            this.g2.Text = "Product";
            this.g2.VisibleChanged += new System.EventHandler(this.g2_VisibleChanged);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(10, 30);
            this.lblProductName.Size = new System.Drawing.Size(540, 24);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "";
            // 
            // gproduct_quantity
            // 
            this.gproduct_quantity.Controls.Add(this.product_quantity);
            this.gproduct_quantity.Location = new System.Drawing.Point(10, 60);
            this.gproduct_quantity.Size = new System.Drawing.Size(270, 56);
            this.gproduct_quantity.Name = "gproduct_quantity";
            this.gproduct_quantity.TabIndex = 1;
            this.gproduct_quantity.Text = "Quantity";
            // 
            // product_quantity
            // 
            this.product_quantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_quantity.Name = "product_quantity";
            this.product_quantity.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.product_quantity.TabIndex = 0;
            this.product_quantity.EditValueChanged += new System.EventHandler(this.cNewQty_EditValueChanged);
            // 
            // gproduct_price
            // 
            this.gproduct_price.Controls.Add(this.product_price);
            this.gproduct_price.Location = new System.Drawing.Point(285, 60);
            this.gproduct_price.Size = new System.Drawing.Size(265, 56);
            this.gproduct_price.Name = "gproduct_price";
            this.gproduct_price.TabIndex = 2;
            this.gproduct_price.Text = "Price";
            // 
            // product_price
            // 
            this.product_price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_price.Name = "product_price";
            this.product_price.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.product_price.TabIndex = 0;
            // 
            // lblSalePrice1
            // 
            this.lblSalePrice1.Location = new System.Drawing.Point(285, 120);
            this.lblSalePrice1.Size = new System.Drawing.Size(80, 20);
            this.lblSalePrice1.Name = "lblSalePrice1";
            this.lblSalePrice1.TabIndex = 3;
            this.lblSalePrice1.Text = "Price 1";
            this.lblSalePrice1.Click += new System.EventHandler(this.lblSalePrice1_Click);
            // 
            // lblSalePrice2
            // 
            this.lblSalePrice2.Location = new System.Drawing.Point(370, 120);
            this.lblSalePrice2.Size = new System.Drawing.Size(80, 20);
            this.lblSalePrice2.Name = "lblSalePrice2";
            this.lblSalePrice2.TabIndex = 4;
            this.lblSalePrice2.Text = "Price 2";
            this.lblSalePrice2.Click += new System.EventHandler(this.lblSalePrice2_Click);
            // 
            // lblSalePrice3
            // 
            this.lblSalePrice3.Location = new System.Drawing.Point(455, 120);
            this.lblSalePrice3.Size = new System.Drawing.Size(80, 20);
            this.lblSalePrice3.Name = "lblSalePrice3";
            this.lblSalePrice3.TabIndex = 5;
            this.lblSalePrice3.Text = "Price 3";
            this.lblSalePrice3.Click += new System.EventHandler(this.lblSalePrice3_Click);
            // 
            // gproduc_disca
            // 
            this.gproduc_disca.Controls.Add(this.produc_disca);
            this.gproduc_disca.Controls.Add(this.ProductDiscountPR);
            this.gproduc_disca.Location = new System.Drawing.Point(10, 145);
            this.gproduc_disca.Size = new System.Drawing.Size(270, 56);
            this.gproduc_disca.Name = "gproduc_disca";
            this.gproduc_disca.TabIndex = 6;
            this.gproduc_disca.Text = "Discount";
            // 
            // produc_disca
            // 
            this.produc_disca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.produc_disca.Name = "produc_disca";
            this.produc_disca.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.produc_disca.TabIndex = 0;
            // 
            // ProductDiscountPR
            // 
            this.ProductDiscountPR.Dock = System.Windows.Forms.DockStyle.Right;
            this.ProductDiscountPR.Size = new System.Drawing.Size(50, 22);
            this.ProductDiscountPR.Name = "ProductDiscountPR";
            this.ProductDiscountPR.ToolTip = "%";
            this.ProductDiscountPR.TabIndex = 1;
            this.ProductDiscountPR.EditValueChanged += new System.EventHandler(this.ProductDiscountPR_EditValueChanged);
            // 
            // gTotalCost
            // 
            this.gTotalCost.Controls.Add(this.cTotalPrice);
            this.gTotalCost.Location = new System.Drawing.Point(285, 145);
            this.gTotalCost.Size = new System.Drawing.Size(265, 56);
            this.gTotalCost.Name = "gTotalCost";
            this.gTotalCost.TabIndex = 7;
            this.gTotalCost.Text = "Total";
            // 
            // cTotalPrice
            // 
            this.cTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTotalPrice.Name = "cTotalPrice";
            this.cTotalPrice.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cTotalPrice.TabIndex = 0;
            this.cTotalPrice.EditValueChanged += new System.EventHandler(this.cTotalCost_EditValueChanged);
            // 
            // gBalance
            // 
            this.gBalance.Controls.Add(this.cBalance);
            this.gBalance.Location = new System.Drawing.Point(10, 206);
            this.gBalance.Size = new System.Drawing.Size(270, 56);
            this.gBalance.Name = "gBalance";
            this.gBalance.TabIndex = 8;
            this.gBalance.Text = "Balance";
            // 
            // cBalance
            // 
            this.cBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBalance.Name = "cBalance";
            this.cBalance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cBalance.Properties.ReadOnly = true;
            this.cBalance.TabIndex = 0;
            // 
            // gpnote
            // 
            this.gpnote.Controls.Add(this.pnote);
            this.gpnote.Location = new System.Drawing.Point(285, 206);
            this.gpnote.Size = new System.Drawing.Size(265, 56);
            this.gpnote.Name = "gpnote";
            this.gpnote.TabIndex = 9;
            this.gpnote.Text = "Note";
            // 
            // pnote
            // 
            this.pnote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnote.Name = "pnote";
            this.pnote.TabIndex = 0;
            // 
            // cSaveEdit
            // 
            this.cSaveEdit.Location = new System.Drawing.Point(10, 275);
            this.cSaveEdit.Size = new System.Drawing.Size(200, 46);
            this.cSaveEdit.Name = "cSaveEdit";
            this.cSaveEdit.TabIndex = 10;
            this.cSaveEdit.Text = "OK";
            this.cSaveEdit.Click += new System.EventHandler(this.cSaveEdit_Click);
            // 
            // cReturnEdit
            // 
            this.cReturnEdit.Location = new System.Drawing.Point(220, 275);
            this.cReturnEdit.Size = new System.Drawing.Size(200, 46);
            this.cReturnEdit.Name = "cReturnEdit";
            this.cReturnEdit.TabIndex = 11;
            this.cReturnEdit.Text = "Back";
            this.cReturnEdit.Click += new System.EventHandler(this.cReturnEdit_Click);
            // 
            // sc1
            // 
            this.sc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc1.Size = new System.Drawing.Size(1280, 604);
            this.sc1.Name = "sc1";
            // 
            // sc1.Panel1
            // 
            this.sc1.Panel1.Controls.Add(this.btnShowHideItems);
            this.sc1.Panel1.Controls.Add(this.GC2);
            this.sc1.Panel1.Text = "Panel1";
            // 
            // sc1.Panel2
            // 
            this.sc1.Panel2.Controls.Add(this.btnShowCategories);
            this.sc1.Panel2.Controls.Add(this.sc2);
            this.sc1.Panel2.Text = "Panel2";
            this.sc1.SplitterPosition = 600;
            this.sc1.TabIndex = 2;
            // 
            // btnShowHideItems
            // 
            this.btnShowHideItems.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnShowHideItems.Location = new System.Drawing.Point(4, 566);
            this.btnShowHideItems.Size = new System.Drawing.Size(90, 32);
            this.btnShowHideItems.Name = "btnShowHideItems";
            this.btnShowHideItems.ToolTip = "Show or hide the products";
            this.btnShowHideItems.TabIndex = 0;
            this.btnShowHideItems.Text = "Products";
            this.btnShowHideItems.Click += new System.EventHandler(this.simpleButton5_Click_1);
            // 
            // GC2
            // 
            this.GC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC2.Name = "GC2";
            this.GC2.MainView = this.GV2;
            this.GC2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV2});
            this.GC2.TabIndex = 1;
            // 
            // GV2
            // 
            this.GV2.Name = "GV2";
            this.GV2.GridControl = this.GC2;
            this.GV2.OptionsView.ShowGroupPanel = false;
            this.GV2.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV2_RowCellClick);
            this.GV2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GV2_CustomDrawCell);
            this.GV2.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GV2_CustomDrawColumnHeader);
            this.GV2.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GV2_InitNewRow);
            this.GV2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GV2_CellValueChanged);
            this.GV2.RowCountChanged += new System.EventHandler(this.GV2_RowCountChanged);
            // 
            // btnShowCategories
            // 
            this.btnShowCategories.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowCategories.Location = new System.Drawing.Point(583, 566);
            this.btnShowCategories.Size = new System.Drawing.Size(90, 32);
            this.btnShowCategories.Name = "btnShowCategories";
            this.btnShowCategories.ToolTip = "Show or hide the categories";
            this.btnShowCategories.TabIndex = 0;
            this.btnShowCategories.Text = "Categories";
            this.btnShowCategories.Click += new System.EventHandler(this.simpleButton3_Click_1);
            // 
            // sc2
            // 
            this.sc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc2.Size = new System.Drawing.Size(677, 604);
            this.sc2.Name = "sc2";
            // 
            // sc2.Panel1
            // 
            this.sc2.Panel1.Controls.Add(this.GC);
            this.sc2.Panel1.Text = "Panel1";
            // 
            // sc2.Panel2
            // 
            this.sc2.Panel2.Controls.Add(this.G3);
            this.sc2.Panel2.Text = "Panel2";
            this.sc2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.sc2.Horizontal = false;
            this.sc2.SplitterPosition = 120;
            this.sc2.TabIndex = 1;
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.Name = "GC";
            this.GC.MainView = this.GV;
            this.GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            this.GC.TabIndex = 0;
            // 
            // GV
            // 
            this.GV.Name = "GV";
            this.GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn2,
            this.tileViewColumn3,
            this.tileViewColumn4,
            this.tileViewColumn5});
            this.GV.GridControl = this.GC;
            this.GV.OptionsTiles.ItemSize = new System.Drawing.Size(150, 120);
            this.GV.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.GV_ItemClick);
            this.GV.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.GV_ItemCustomize);
            tableRowDefinition1.Length.Value = 70D;
            tableRowDefinition2.Length.Value = 30D;
            tableRowDefinition3.Length.Value = 20D;
            this.GV.TileRows.Add(tableRowDefinition1);
            this.GV.TileRows.Add(tableRowDefinition2);
            this.GV.TileRows.Add(tableRowDefinition3);
            tileViewItemElement1.Column = this.tileViewColumn1;
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.GV.TileTemplate.Add(tileViewItemElement1);
            tileViewItemElement2.Column = this.tileViewColumn2;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.GV.TileTemplate.Add(tileViewItemElement2);
            tileViewItemElement3.Column = this.tileViewColumn4;
            tileViewItemElement3.RowIndex = 2;
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.GV.TileTemplate.Add(tileViewItemElement3);
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.tileViewColumn1.FieldName = "Pic";
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Name = "tileViewColumn2";
            this.tileViewColumn2.FieldName = "product_name";
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.Name = "tileViewColumn3";
            this.tileViewColumn3.FieldName = "Balance";
            // 
            // tileViewColumn4
            // 
            this.tileViewColumn4.Name = "tileViewColumn4";
            this.tileViewColumn4.FieldName = "product_price";
            // 
            // tileViewColumn5
            // 
            this.tileViewColumn5.Name = "tileViewColumn5";
            this.tileViewColumn5.FieldName = "products_id";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // G3
            // 
            this.G3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G3.Name = "G3";
            this.G3.MainView = this.V3;
            this.G3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.V3});
            this.G3.TabIndex = 0;
            // 
            // V3
            // 
            this.V3.Name = "V3";
            this.V3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grouping_name});
            this.V3.GridControl = this.G3;
            this.V3.OptionsTiles.ItemSize = new System.Drawing.Size(160, 40);
            this.V3.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.V3_ItemClick);
            this.V3.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.V3_ItemCustomize);
            tableRowDefinition4.Length.Value = 100D;
            this.V3.TileRows.Add(tableRowDefinition4);
            tileViewItemElement4.Column = this.grouping_name;
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.V3.TileTemplate.Add(tileViewItemElement4);
            // 
            // grouping_name
            // 
            this.grouping_name.Name = "grouping_name";
            this.grouping_name.FieldName = "grouping_name";
            // 
            // p3
            // 
            this.p3.Controls.Add(this.warehouse_id);
            this.p3.Controls.Add(this.currency_id);
            this.p3.Controls.Add(this.exchange_rate);
            this.p3.Controls.Add(this.change_rate);
            this.p3.Controls.Add(this.lblTotalQuantity);
            this.p3.Controls.Add(this.panel2);
            this.p3.Controls.Add(this.lblTotalAndTax);
            this.p3.Controls.Add(this.panel1);
            this.p3.Controls.Add(this.lblMoney);
            this.p3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p3.Size = new System.Drawing.Size(1280, 96);
            this.p3.Name = "p3";
            this.p3.TabIndex = 3;
            // 
            // warehouse_id
            // 
            this.warehouse_id.Location = new System.Drawing.Point(8, 8);
            this.warehouse_id.Size = new System.Drawing.Size(250, 26);
            this.warehouse_id.Name = "warehouse_id";
            this.warehouse_id.Properties.NullText = "Warehouse";
            this.warehouse_id.TabIndex = 0;
            this.warehouse_id.EditValueChanged += new System.EventHandler(this.warehouse_id_EditValueChanged);
            // 
            // currency_id
            // 
            this.currency_id.Location = new System.Drawing.Point(8, 38);
            this.currency_id.Size = new System.Drawing.Size(150, 26);
            this.currency_id.Name = "currency_id";
            this.currency_id.Properties.NullText = "Currency";
            this.currency_id.ToolTip = "Currency";
            this.currency_id.TabIndex = 1;
            this.currency_id.EditValueChanged += new System.EventHandler(this.currency_id_EditValueChanged);
            // 
            // exchange_rate
            // 
            this.exchange_rate.Location = new System.Drawing.Point(162, 38);
            this.exchange_rate.Size = new System.Drawing.Size(96, 26);
            this.exchange_rate.Name = "exchange_rate";
            this.exchange_rate.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.exchange_rate.ToolTip = "Exchange rate";
            this.exchange_rate.Visible = false;
            this.exchange_rate.TabIndex = 2;
            this.exchange_rate.EditValueChanged += new System.EventHandler(this.exchange_rate_EditValueChanged);
            // 
            // change_rate
            // 
            this.change_rate.Location = new System.Drawing.Point(262, 36);
            this.change_rate.Size = new System.Drawing.Size(80, 30);
            this.change_rate.Name = "change_rate";
            this.change_rate.Visible = false;
            this.change_rate.TabIndex = 3;
            this.change_rate.Text = "Rate";
            this.change_rate.Click += new System.EventHandler(this.change_rate_Click);
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.Location = new System.Drawing.Point(360, 8);
            this.lblTotalQuantity.Size = new System.Drawing.Size(150, 20);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.TabIndex = 4;
            this.lblTotalQuantity.Text = "Total quantity";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cTotalQty);
            this.panel2.Location = new System.Drawing.Point(360, 30);
            this.panel2.Size = new System.Drawing.Size(150, 50);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 5;
            // 
            // cTotalQty
            // 
            this.cTotalQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTotalQty.Name = "cTotalQty";
            this.cTotalQty.TabIndex = 0;
            this.cTotalQty.Text = "0";
            // 
            // lblTotalAndTax
            // 
            this.lblTotalAndTax.Location = new System.Drawing.Point(520, 8);
            this.lblTotalAndTax.Size = new System.Drawing.Size(260, 20);
            this.lblTotalAndTax.Name = "lblTotalAndTax";
            this.lblTotalAndTax.TabIndex = 6;
            this.lblTotalAndTax.Text = "Total with tax";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cTotalAmount);
            this.panel1.Location = new System.Drawing.Point(520, 30);
            this.panel1.Size = new System.Drawing.Size(260, 50);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 7;
            // 
            // cTotalAmount
            // 
            this.cTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTotalAmount.Name = "cTotalAmount";
            this.cTotalAmount.TabIndex = 0;
            this.cTotalAmount.Text = "0";
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMoney.Location = new System.Drawing.Point(790, 30);
            this.lblMoney.Size = new System.Drawing.Size(480, 50);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.TabIndex = 8;
            this.lblMoney.Text = "";
            // 
            // p2
            // 
            this.p2.Controls.Add(this.cFocusBarcode);
            this.p2.Controls.Add(this.gift_icon);
            this.p2.Controls.Add(this.cBarcode);
            this.p2.Controls.Add(this.pShowCustomer);
            this.p2.Controls.Add(this.cPay);
            this.p2.Dock = System.Windows.Forms.DockStyle.Top;
            this.p2.Size = new System.Drawing.Size(1280, 52);
            this.p2.Name = "p2";
            this.p2.TabIndex = 4;
            // 
            // cFocusBarcode
            // 
            this.cFocusBarcode.Location = new System.Drawing.Point(4, 6);
            this.cFocusBarcode.Size = new System.Drawing.Size(80, 40);
            this.cFocusBarcode.Name = "cFocusBarcode";
            this.cFocusBarcode.TabIndex = 0;
            this.cFocusBarcode.Text = "Barcode";
            this.cFocusBarcode.Click += new System.EventHandler(this.cFocusBarcode_Click);
            // 
            // gift_icon
            // 
            this.gift_icon.Location = new System.Drawing.Point(88, 14);
            this.gift_icon.Size = new System.Drawing.Size(66, 24);
            this.gift_icon.Name = "gift_icon";
            this.gift_icon.Visible = false;
            this.gift_icon.TabIndex = 1;
            this.gift_icon.Properties.Caption = "Gift";
            // 
            // cBarcode
            // 
            this.cBarcode.Location = new System.Drawing.Point(88, 12);
            this.cBarcode.Size = new System.Drawing.Size(520, 28);
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.Properties.NullText = "";
            this.cBarcode.Properties.NullValuePrompt = "Barcode or product name";
            this.cBarcode.TabIndex = 2;
            this.cBarcode.EditValueChanged += new System.EventHandler(this.cBarcode_EditValueChanged);
            this.cBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cBarcode_KeyDown);
            this.cBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cBarcode_KeyPress);
            this.cBarcode.BeforePopup += new System.EventHandler(this.cBarcode_BeforePopup);
            // 
            // pShowCustomer
            // 
            this.pShowCustomer.Controls.Add(this.cCustomer2);
            this.pShowCustomer.Controls.Add(this.cAddNewCustomer);
            this.pShowCustomer.Location = new System.Drawing.Point(620, 4);
            this.pShowCustomer.Size = new System.Drawing.Size(420, 44);
            this.pShowCustomer.Name = "pShowCustomer";
            this.pShowCustomer.TabIndex = 3;
            this.pShowCustomer.VisibleChanged += new System.EventHandler(this.pShowCustomer_VisibleChanged);
            // 
            // cCustomer2
            // 
            this.cCustomer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCustomer2.Name = "cCustomer2";
            this.cCustomer2.Properties.NullText = "";
            this.cCustomer2.Properties.NullValuePrompt = "Customer";
            this.cCustomer2.TabIndex = 0;
            this.cCustomer2.EditValueChanged += new System.EventHandler(this.cCustomer2_EditValueChanged);
            // 
            // cAddNewCustomer
            // 
            this.cAddNewCustomer.Dock = System.Windows.Forms.DockStyle.Right;
            this.cAddNewCustomer.Size = new System.Drawing.Size(44, 44);
            this.cAddNewCustomer.Name = "cAddNewCustomer";
            this.cAddNewCustomer.ToolTip = "Add new customer";
            this.cAddNewCustomer.TabIndex = 1;
            this.cAddNewCustomer.Text = "+";
            this.cAddNewCustomer.Click += new System.EventHandler(this.cAddNewCustomer_Click);
            // 
            // cPay
            // 
            this.cPay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cPay.Location = new System.Drawing.Point(1136, 4);
            this.cPay.Size = new System.Drawing.Size(140, 44);
            this.cPay.Name = "cPay";
            this.cPay.TabIndex = 4;
            this.cPay.Text = "Pay (F5)";
            this.cPay.Click += new System.EventHandler(this.cPay_Click);
            // 
            // p1
            // 
            this.p1.Controls.Add(this.cTitle);
            this.p1.Controls.Add(this.cShowCustomer);
            this.p1.Controls.Add(this.salesm);
            this.p1.Controls.Add(this.simpleButton1);
            this.p1.Controls.Add(this.btnMenu);
            this.p1.Controls.Add(this.cCancel);
            this.p1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p1.Size = new System.Drawing.Size(1280, 48);
            this.p1.Name = "p1";
            this.p1.TabIndex = 5;
            // 
            // cTitle
            // 
            this.cTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTitle.Name = "cTitle";
            this.cTitle.TabIndex = 0;
            this.cTitle.Text = "Sales return";
            // 
            // cShowCustomer
            // 
            this.cShowCustomer.Dock = System.Windows.Forms.DockStyle.Right;
            this.cShowCustomer.Size = new System.Drawing.Size(90, 48);
            this.cShowCustomer.Name = "cShowCustomer";
            this.cShowCustomer.TabIndex = 1;
            this.cShowCustomer.Text = "Customer";
            this.cShowCustomer.Click += new System.EventHandler(this.cShowCustomer_Click);
            // 
            // salesm
            // 
            this.salesm.Dock = System.Windows.Forms.DockStyle.Right;
            this.salesm.Size = new System.Drawing.Size(70, 48);
            this.salesm.Name = "salesm";
            this.salesm.TabIndex = 2;
            this.salesm.Text = "Screens";
            this.salesm.Click += new System.EventHandler(this.salesm_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.Size = new System.Drawing.Size(90, 48);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "Window";
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.Size = new System.Drawing.Size(90, 48);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.TabIndex = 4;
            this.btnMenu.Text = "Menu";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // cCancel
            // 
            this.cCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cCancel.Size = new System.Drawing.Size(100, 48);
            this.cCancel.Name = "cCancel";
            this.cCancel.TabIndex = 5;
            this.cCancel.Text = "Close";
            this.cCancel.Click += new System.EventHandler(this.cCancel_Click);
            // 
            // btnAddNewProduct
            // 
            this.btnAddNewProduct.Name = "btnAddNewProduct";
            this.btnAddNewProduct.Id = 0;
            this.btnAddNewProduct.Caption = "Add new product";
            this.btnAddNewProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewProduct_ItemClick);
            // 
            // btnShowBills
            // 
            this.btnShowBills.Name = "btnShowBills";
            this.btnShowBills.Id = 1;
            this.btnShowBills.Caption = "Show bills";
            this.btnShowBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowBills_ItemClick);
            // 
            // btnImportData
            // 
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Id = 2;
            this.btnImportData.Caption = "Import from quotation";
            this.btnImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportData_ItemClick);
            // 
            // FixSellingPrice1
            // 
            this.FixSellingPrice1.Name = "FixSellingPrice1";
            this.FixSellingPrice1.Id = 3;
            this.FixSellingPrice1.Caption = "Sale price 1";
            this.FixSellingPrice1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixSellingPrice1_ItemClick);
            // 
            // FixSellingPrice2
            // 
            this.FixSellingPrice2.Name = "FixSellingPrice2";
            this.FixSellingPrice2.Id = 4;
            this.FixSellingPrice2.Caption = "Sale price 2";
            this.FixSellingPrice2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixSellingPrice2_ItemClick);
            // 
            // FixSellingPrice3
            // 
            this.FixSellingPrice3.Name = "FixSellingPrice3";
            this.FixSellingPrice3.Id = 5;
            this.FixSellingPrice3.Caption = "Sale price 3";
            this.FixSellingPrice3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixSellingPrice3_ItemClick);
            // 
            // CustomerBalanceInquiry
            // 
            this.CustomerBalanceInquiry.Name = "CustomerBalanceInquiry";
            this.CustomerBalanceInquiry.Id = 6;
            this.CustomerBalanceInquiry.Caption = "Customer balance inquiry";
            this.CustomerBalanceInquiry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CustomerBalanceInquiry_ItemClick);
            // 
            // btnCalculator
            // 
            this.btnCalculator.Name = "btnCalculator";
            this.btnCalculator.Id = 7;
            this.btnCalculator.Caption = "Calculator";
            this.btnCalculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCalculator_ItemClick);
            // 
            // ClearProductsList
            // 
            this.ClearProductsList.Name = "ClearProductsList";
            this.ClearProductsList.Id = 8;
            this.ClearProductsList.Caption = "Clear products list";
            this.ClearProductsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ClearProductsList_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNewProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowBills),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportData),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixSellingPrice1),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixSellingPrice2),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixSellingPrice3),
            new DevExpress.XtraBars.LinkPersistInfo(this.CustomerBalanceInquiry),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCalculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.ClearProductsList)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddNewProduct,
            this.btnShowBills,
            this.btnImportData,
            this.FixSellingPrice1,
            this.FixSellingPrice2,
            this.FixSellingPrice3,
            this.CustomerBalanceInquiry,
            this.btnCalculator,
            this.ClearProductsList});
            this.barManager1.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1280, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1280, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 800);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 800);
            // 
            // frmSalesReturnPOS
            // 
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.sc1);
            this.Controls.Add(this.p3);
            this.Controls.Add(this.p2);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmSalesReturnPOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sales return";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSalesReturnPOS_Load);
            this.SizeChanged += new System.EventHandler(this.frmSalesReturnPOS_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesReturnPOS_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesReturnPOS_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
