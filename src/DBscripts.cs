/*
 * Builds the full setup script for a new store database: one T-SQL text that creates the database,
 * its tables, its scalar and table functions and its procedures, and then seeds default rows. The
 * text is a template holding {DB} and {FDB} placeholders. GetScript fills both placeholders from a
 * single database name and returns the result without running it. The class keeps no state, so
 * GetScript can be called on any instance, as often as needed and in any order.
 */
namespace EvsaNex
{
    public partial class DBscripts
    {
        /// <summary>
        /// Empty constructor. The class has no fields, so instances differ in nothing and
        /// GetScript's result depends only on its argument.
        /// </summary>
        public DBscripts()
        {
        }

        /// <summary>
        /// Returns the script with every {DB} replaced by _Database and every {FDB} replaced by a
        /// files-database name derived from it. The derived name turns each ZalteDor in _Database
        /// into ZalteDorFiles, so ZalteDorShop gives ZalteDorFilesShop. A name without ZalteDor
        /// gives a files name equal to _Database. The two Replace calls cannot interfere, because
        /// {FDB} does not contain {DB}. A null _Database throws NullReferenceException when the
        /// files name is derived.
        /// </summary>
        public string GetScript(string _Database)
        {
            // The GO lines are batch separators for client tools, not T-SQL, so the text must be
            // split on them before it is sent to the server. Each CREATE FUNCTION and CREATE
            // PROCEDURE has to open its own batch. TrxQty sets the sign of every stock movement:
            // types 1,2,8,10,11,13 add, types 3,4,9,12,14 subtract, type 7 subtracts only when
            // transfered=1, and any other type counts 0. GetSerial joins the prefix, the lowest
            // branchno and the last two digits of the current year, then appends the highest
            // existing counter plus one, padded to six digits, so 000041 becomes 000042.
            return @"USE [master]
GO
CREATE DATABASE [{DB}] COLLATE Arabic_100_CI_AI
GO
USE [{DB}]
GO
CREATE TABLE Users(ID int IDENTITY PRIMARY KEY,UserName nvarchar(50),Password nvarchar(200),PasswordHash nvarchar(200),user_active bit NOT NULL DEFAULT 1,deleted bit NOT NULL DEFAULT 0,
edit_privilege bit NOT NULL DEFAULT 1,cancel_privilege bit NOT NULL DEFAULT 1,adj_privilege bit NOT NULL DEFAULT 1,profit_reports bit NOT NULL DEFAULT 1,
display_amount_paid bit NOT NULL DEFAULT 1,add_balance_from_POS bit NOT NULL DEFAULT 0,show_imgs_POS bit NOT NULL DEFAULT 1,img_size_POS int NOT NULL DEFAULT 25,product_font_size_POS int NOT NULL DEFAULT 10,
show_help_messages bit NOT NULL DEFAULT 1,close_sounds bit NOT NULL DEFAULT 0,warn_shortage_stock bit NOT NULL DEFAULT 1,prevent_sale_stock_out bit NOT NULL DEFAULT 0,product_duplicate bit NOT NULL DEFAULT 0,
allow_forward_sales bit NOT NULL DEFAULT 0,prevent_quotations bit NOT NULL DEFAULT 0,prevent_edit_sale_price bit NOT NULL DEFAULT 0,show_cost_on_sale bit NOT NULL DEFAULT 0,prevent_sales_below_cost bit NOT NULL DEFAULT 0,
allow_edit_sales_date bit NOT NULL DEFAULT 1,allow_edit_invoiceno bit NOT NULL DEFAULT 0,show_instock_only bit NOT NULL DEFAULT 0,allow_quick_sales bit NOT NULL DEFAULT 1,allow_gift bit NOT NULL DEFAULT 1,
vLine int NOT NULL DEFAULT 500,hLine int NOT NULL DEFAULT 300,rep_start_date datetime NOT NULL DEFAULT '2020-01-01',cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE MainGrid(ID int PRIMARY KEY,ParentID int NOT NULL DEFAULT 0,Title nvarchar(100),FormName varchar(50),IsGroup bit NOT NULL DEFAULT 0,OrderIndex int)
CREATE TABLE MainGridPrivileges(ID int IDENTITY PRIMARY KEY,MainGridID int,UserID int,CanView bit NOT NULL DEFAULT 0)
CREATE TABLE SystemMenu(ID int PRIMARY KEY,ParentId int NOT NULL DEFAULT 0,Title nvarchar(100),FormName varchar(50),IsGroup bit NOT NULL DEFAULT 0,ImageIndex int NOT NULL DEFAULT 0,NodeOrder int)
CREATE TABLE SystemMenuPrivileges(ID int IDENTITY PRIMARY KEY,SystemMenuID int,UserID int,CanView bit NOT NULL DEFAULT 0)
CREATE TABLE SysLanguage(ID int IDENTITY PRIMARY KEY,Name nvarchar(50),Code varchar(10),RTL bit NOT NULL DEFAULT 0)
CREATE TABLE LangTranslation(ID int IDENTITY PRIMARY KEY,en nvarchar(400),ar nvarchar(400))
CREATE TABLE ReportsList(ID int PRIMARY KEY,ParentID int NOT NULL DEFAULT 0,Title nvarchar(200),FilterForm varchar(50) NOT NULL DEFAULT '',Layout varchar(50) NOT NULL DEFAULT '',Query nvarchar(max))
CREATE TABLE tbl_settings(ID int IDENTITY PRIMARY KEY,store_name nvarchar(200) DEFAULT '',address nvarchar(300) DEFAULT '',mobile nvarchar(50) DEFAULT '',taxno nvarchar(50) DEFAULT '',regno nvarchar(50) DEFAULT '',
country int NOT NULL DEFAULT 0,currency_id int NOT NULL DEFAULT 1,currency_parts int NOT NULL DEFAULT 2,purchase_warehouse int NOT NULL DEFAULT 1,evaluate_currency bit NOT NULL DEFAULT 0,
product_price_includes_tax bit NOT NULL DEFAULT 0,change_purchase_price_units bit NOT NULL DEFAULT 0,change_sales_price_units bit NOT NULL DEFAULT 0,total_affect_qty bit NOT NULL DEFAULT 0,show_qty_sales_search bit NOT NULL DEFAULT 1,
notify_expiry int NOT NULL DEFAULT 30,notify_safty_stock int NOT NULL DEFAULT 0,synchronize_invoices bit NOT NULL DEFAULT 0,w_barcode_start varchar(10) NOT NULL DEFAULT '2',w_product_start int NOT NULL DEFAULT 2,w_weight_start int NOT NULL DEFAULT 8,
logo_size int NOT NULL DEFAULT 1,stamp_location_horizontal int NOT NULL DEFAULT 0,stamp_location_vertical int NOT NULL DEFAULT 0,stamp_size_length int NOT NULL DEFAULT 100,stamp_size_width int NOT NULL DEFAULT 100,print_Issue_voucher bit NOT NULL DEFAULT 0,
backup_path nvarchar(500) NOT NULL DEFAULT '',backup_days int NOT NULL DEFAULT 7,daily_backup bit NOT NULL DEFAULT 0,SaveSalesAndCustomerSafe bit NOT NULL DEFAULT 1,SavePurchasesAndSuppliersSafe bit NOT NULL DEFAULT 1,SaveExpenssesSafe bit NOT NULL DEFAULT 1,SaveUserSafe bit NOT NULL DEFAULT 1,
text_under_sales_invoice nvarchar(max) DEFAULT '',invoice_printer nvarchar(200) DEFAULT '',text_under_A4_reports nvarchar(max) DEFAULT '',text_under_A4_reports_position int NOT NULL DEFAULT 0,printer_paper_size int NOT NULL DEFAULT 1,
barcode_printer_model int NOT NULL DEFAULT 1,invoice_copys smallint NOT NULL DEFAULT 1,top_margin int NOT NULL DEFAULT 1,bottom_margin int NOT NULL DEFAULT 1,invoice_font_name nvarchar(100) DEFAULT 'Tahoma',invoice_font_size int NOT NULL DEFAULT 0,invoice_form int NOT NULL DEFAULT 0,
show_customer_info bit NOT NULL DEFAULT 1,show_customer_balance bit NOT NULL DEFAULT 0,product_name_sp_row bit NOT NULL DEFAULT 0,show_expiry_date bit NOT NULL DEFAULT 0,show_product_barcode bit NOT NULL DEFAULT 0,show_product_description bit NOT NULL DEFAULT 0,
choose_a4_for_sending bit NOT NULL DEFAULT 0,print_invoice_directly bit NOT NULL DEFAULT 0,show_tax_qr bit NOT NULL DEFAULT 1,show_product_image bit NOT NULL DEFAULT 0,seperate_category bit NOT NULL DEFAULT 0,show_report_footer bit NOT NULL DEFAULT 1,
cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_branches(ID int IDENTITY PRIMARY KEY,branch_name nvarchar(100),database_name nvarchar(100),files_database_name nvarchar(100),deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE BranchPrivileges(branch_id int,UserID int,CanView bit NOT NULL DEFAULT 0)
CREATE TABLE tbl_branchno_mst(branchno varchar(10))
CREATE TABLE tbl_atype(atype varchar(10))
CREATE TABLE sys_activation_mst(DeviceID varchar(200),Licemce nvarchar(max),exDate datetime,chDate datetime)
CREATE TABLE tbl_warehouses(ID int IDENTITY PRIMARY KEY,warehouse_name nvarchar(100),deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE WarehousePrivileges(warehouse_id int,UserID int,CanView bit NOT NULL DEFAULT 0,default_warehouse bit NOT NULL DEFAULT 0)
CREATE TABLE tbl_currencies(ID int IDENTITY PRIMARY KEY,currency_name nvarchar(50),currency_code varchar(10),exchange_rate decimal(18,6) NOT NULL DEFAULT 1,ones_name nvarchar(50),two_name nvarchar(50),other_name nvarchar(50),
part_ones_name nvarchar(50),part_two_name nvarchar(50),part_other_name nvarchar(50),deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_tax(ID int PRIMARY KEY,Name nvarchar(50),Ratio decimal(18,3) NOT NULL DEFAULT 0)
CREATE TABLE tbl_payment_type(ID int PRIMARY KEY,payment_type nvarchar(50))
CREATE TABLE tbl_productunit_cod(productunit_seq int IDENTITY PRIMARY KEY,productunit nvarchar(50),deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_grouping_cod(grouping_id bigint IDENTITY PRIMARY KEY,grouping_name nvarchar(100),Color varchar(50) DEFAULT '',cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_category_printers(ID int IDENTITY PRIMARY KEY,grouping_id bigint,printer_name nvarchar(200),cUser nvarchar(50))
CREATE TABLE tbl_products_trn(products_id varchar(25) PRIMARY KEY,product_name nvarchar(250),product_desc nvarchar(max),productunit nvarchar(50) DEFAULT '',grouping_id bigint NOT NULL DEFAULT 0,tax int NOT NULL DEFAULT 0,
price_cost decimal(18,3) NOT NULL DEFAULT 0,product_price decimal(18,3) NOT NULL DEFAULT 0,product_price2 decimal(18,3) NOT NULL DEFAULT 0,product_price3 decimal(18,3) NOT NULL DEFAULT 0,product_quantity decimal(18,3) NOT NULL DEFAULT 0,
warehouse_id int,safty_stock decimal(18,3) NOT NULL DEFAULT 0,expire_date datetime,productbcolor varchar(50) DEFAULT '',productsup_id varchar(25) NOT NULL DEFAULT '',productspack decimal(18,3) NOT NULL DEFAULT 0,
scale_barcode bit NOT NULL DEFAULT 0,store_item bit NOT NULL DEFAULT 1,Package bit NOT NULL DEFAULT 0,blocked bit NOT NULL DEFAULT 0,deleted bit NOT NULL DEFAULT 0,LastModified datetime DEFAULT GETDATE(),cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_multi_barcode(barcode varchar(25) PRIMARY KEY,products_id varchar(25),notes nvarchar(200))
CREATE TABLE tbl_packages(ID int IDENTITY PRIMARY KEY,package_id varchar(25),package_description nvarchar(250),from_date datetime,to_date datetime,package_quantity decimal(18,3) NOT NULL DEFAULT 0,products_id varchar(25),
product_quantity decimal(18,3) NOT NULL DEFAULT 0,product_price decimal(18,3) NOT NULL DEFAULT 0,product_price1 decimal(18,3) NOT NULL DEFAULT 0,price_cost decimal(18,3) NOT NULL DEFAULT 0,cost decimal(18,3) NOT NULL DEFAULT 0,
total decimal(18,3) NOT NULL DEFAULT 0,currency_id int,disabled bit NOT NULL DEFAULT 0,deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50))
CREATE TABLE tbl_inventory(ID bigint IDENTITY PRIMARY KEY,trx_type_id int,serial varchar(25) NOT NULL DEFAULT '',DocNo varchar(25),IdentityNo nvarchar(50),trx_date datetime DEFAULT GETDATE(),account_id bigint,
warehouse_id int,branch_id int,to_branch_id int,products_id varchar(25),productunit nvarchar(50),price_cost decimal(18,3) NOT NULL DEFAULT 0,purchase_average decimal(18,3) NOT NULL DEFAULT 0,product_price decimal(18,3) NOT NULL DEFAULT 0,
product_price1 decimal(18,3) NOT NULL DEFAULT 0,product_price2 decimal(18,3) NOT NULL DEFAULT 0,product_price3 decimal(18,3) NOT NULL DEFAULT 0,product_quantity decimal(18,3) NOT NULL DEFAULT 0,produc_disca decimal(18,3) NOT NULL DEFAULT 0,
pnote nvarchar(500) DEFAULT '',gift bit NOT NULL DEFAULT 0,product_price_includes_tax bit NOT NULL DEFAULT 0,paid_amount decimal(18,3) NOT NULL DEFAULT 0,remaining_amount decimal(18,3) NOT NULL DEFAULT 0,discount decimal(18,3) NOT NULL DEFAULT 0,
tax int NOT NULL DEFAULT 0,tax_rate decimal(18,3) NOT NULL DEFAULT 0,expire_date datetime,note nvarchar(500) DEFAULT '',currency_id int NOT NULL DEFAULT 1,exchange_rate decimal(18,6) NOT NULL DEFAULT 1,payment_type int NOT NULL DEFAULT 1,
total decimal(18,3) NOT NULL DEFAULT 0,net decimal(18,3) NOT NULL DEFAULT 0,Balance decimal(18,3) NOT NULL DEFAULT 0,package_id varchar(25) NOT NULL DEFAULT '',invoiceold_no varchar(25) DEFAULT '',transfered bit NOT NULL DEFAULT 0,
deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50))
CREATE TABLE tbl_customers_mst(customerid bigint IDENTITY PRIMARY KEY,customername nvarchar(200),customeraddress nvarchar(300),customermobile nvarchar(50),customertaxno nvarchar(50),customerregno nvarchar(50),customerbr nvarchar(100),
customerprice int NOT NULL DEFAULT 0,credit_amount decimal(18,3) NOT NULL DEFAULT 0,credit_days int NOT NULL DEFAULT 0,notes nvarchar(500),CustomerPartyBuildingNumber nvarchar(50),CustomerPartyStreetName nvarchar(200),
CustomerPartyCityName nvarchar(100),CustomerPartyPostalZone nvarchar(50),deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_customers_Balance_mst(serial varchar(25),DocNo varchar(25),customerid bigint,open_amount decimal(18,3) NOT NULL DEFAULT 0,debt_amount decimal(18,3) NOT NULL DEFAULT 0,credit_amount decimal(18,3) NOT NULL DEFAULT 0,
cb_date datetime DEFAULT GETDATE(),notes nvarchar(500),invoice_no varchar(25) DEFAULT '',cb_status nvarchar(300),paidtype int NOT NULL DEFAULT 1,rectype int NOT NULL DEFAULT 0,currency_id int NOT NULL DEFAULT 1,exchange_rate decimal(18,6) NOT NULL DEFAULT 1,
deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50))
CREATE TABLE tbl_supplier_mst(supplierid bigint IDENTITY PRIMARY KEY,suppliername nvarchar(200),supplieraddress nvarchar(300),suppliermobile nvarchar(50),suppliertaxno nvarchar(50),supplierregno nvarchar(50),notes nvarchar(500),
deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_supplier_Balance_mst(serial varchar(25),DocNo varchar(25),supplierid bigint,open_amount decimal(18,3) NOT NULL DEFAULT 0,debt_amount decimal(18,3) NOT NULL DEFAULT 0,credit_amount decimal(18,3) NOT NULL DEFAULT 0,
sb_date datetime DEFAULT GETDATE(),notes nvarchar(500),invoice_no varchar(25) DEFAULT '',sb_status nvarchar(300),paidtype int NOT NULL DEFAULT 1,rectype int NOT NULL DEFAULT 0,currency_id int NOT NULL DEFAULT 1,exchange_rate decimal(18,6) NOT NULL DEFAULT 1,
deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50))
CREATE TABLE tbl_safe_mst(serial varchar(25),DocNo varchar(25),invoice_no varchar(25) DEFAULT '',notes nvarchar(500),safe_date datetime DEFAULT GETDATE(),debt_amount decimal(18,3) NOT NULL DEFAULT 0,
credit_amount decimal(18,3) NOT NULL DEFAULT 0,currency_id int NOT NULL DEFAULT 1,exchange_rate decimal(18,6) NOT NULL DEFAULT 1,paidtype int NOT NULL DEFAULT 1,transfer int NOT NULL DEFAULT 0,to_paidtype int NOT NULL DEFAULT 0,
FromSafe bit NOT NULL DEFAULT 0,deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_expenditure_mst(serial varchar(25),expenditure_date datetime DEFAULT GETDATE(),expendituretxt nvarchar(200),extranote nvarchar(500),paid_amount decimal(18,3) NOT NULL DEFAULT 0,
currency_id int NOT NULL DEFAULT 1,exchange_rate decimal(18,6) NOT NULL DEFAULT 1,deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50))
CREATE TABLE tbl_user_balance(serial varchar(25),user_id int,ub_date datetime DEFAULT GETDATE(),debt_amount decimal(18,3) NOT NULL DEFAULT 0,credit_amount decimal(18,3) NOT NULL DEFAULT 0,
currency_id int NOT NULL DEFAULT 1,exchange_rate decimal(18,6) NOT NULL DEFAULT 1,notes nvarchar(500),deleted bit NOT NULL DEFAULT 0,cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
CREATE TABLE tbl_systemlog_trn(systemlogno varchar(25),systemlogtype varchar(50),systemlogvalueold nvarchar(max),systemlogvaluenew nvarchar(max),systemloguser nvarchar(50),systemlognotes nvarchar(200),log_date datetime DEFAULT GETDATE())
CREATE TABLE zatca_invoices(serial varchar(25),UUID varchar(50),InvoiceHash nvarchar(max),QRCode nvarchar(max),SingedXML varbinary(max),EncodedInvoice nvarchar(max),InvoiceTypeName varchar(50),ReferencePIH nvarchar(max),
REPORTED bit NOT NULL DEFAULT 0,ReportDate datetime,ErrorMessage nvarchar(max))
CREATE TABLE Tax_Seller(SupplierPartyID nvarchar(100),SupplierPartyRegistrationName nvarchar(200),SupplierPartyCompanyID nvarchar(50),SupplierPartyStreetName nvarchar(200),SupplierPartyBuildingNumber nvarchar(50),SupplierPartyCityName nvarchar(100),
SupplierPartyPostalZone nvarchar(50),ZatcaCategory int NOT NULL DEFAULT 0,CSRData nvarchar(max),PrivateKey nvarchar(max),Certificate nvarchar(max),Publickey nvarchar(max),Secret nvarchar(max),OTP nvarchar(50),PIH nvarchar(max),cUser nvarchar(50),eUser nvarchar(50),eDate datetime)
GO
CREATE FUNCTION TrxQty(@trx_type_id int,@transfered bit,@qty decimal(18,3)) RETURNS decimal(18,3) AS
BEGIN
RETURN CASE WHEN @trx_type_id IN (1,2,8,10,11,13) THEN @qty WHEN @trx_type_id IN (3,4,9,12,14) OR (@trx_type_id=7 AND @transfered=1) THEN -@qty ELSE 0 END
END
GO
CREATE FUNCTION GetItemBalanceAll(@warehouse_id int) RETURNS TABLE AS RETURN (SELECT products_id,SUM(dbo.TrxQty(trx_type_id,transfered,product_quantity)) Balance FROM tbl_inventory
WHERE deleted=0 AND (@warehouse_id=0 OR warehouse_id=@warehouse_id) GROUP BY products_id)
GO
CREATE FUNCTION GetItemBalanceWarehouse(@warehouse_id int) RETURNS TABLE AS RETURN (SELECT products_id,warehouse_id,SUM(dbo.TrxQty(trx_type_id,transfered,product_quantity)) Balance FROM tbl_inventory
WHERE deleted=0 AND (@warehouse_id=0 OR warehouse_id=@warehouse_id) GROUP BY products_id,warehouse_id)
GO
CREATE FUNCTION GetItemBalance(@products_id varchar(25),@warehouse_id int) RETURNS decimal(18,3) AS
BEGIN
RETURN ISNULL((SELECT SUM(dbo.TrxQty(trx_type_id,transfered,product_quantity)) FROM tbl_inventory WHERE deleted=0 AND products_id=@products_id AND (ISNULL(@warehouse_id,0)=0 OR warehouse_id=@warehouse_id)),0)
END
GO
CREATE FUNCTION GetItemAndPackageBalance(@products_id varchar(25),@warehouse_id int,@serial varchar(25)) RETURNS decimal(18,3) AS
BEGIN
DECLARE @b decimal(18,3)
IF EXISTS (SELECT * FROM tbl_products_trn WHERE products_id=@products_id AND Package=1)
SET @b=(SELECT MIN(package_quantity) FROM tbl_packages WHERE package_id=@products_id AND deleted=0)-ISNULL((SELECT SUM(IIF(trx_type_id=11,-1,1)*product_quantity) FROM tbl_inventory
WHERE deleted=0 AND products_id=@products_id AND trx_type_id IN (3,11) AND (ISNULL(@serial,'')='' OR serial<>@serial)),0)
ELSE
SET @b=(SELECT SUM(dbo.TrxQty(trx_type_id,transfered,product_quantity)) FROM tbl_inventory WHERE deleted=0 AND products_id=@products_id
AND (ISNULL(@warehouse_id,0)=0 OR warehouse_id=@warehouse_id) AND (ISNULL(@serial,'')='' OR serial<>@serial))
RETURN ISNULL(@b,0)
END
GO
CREATE FUNCTION CheckPackageSupUnit(@products_id varchar(25),@warehouse_id int) RETURNS varchar(25) AS
BEGIN
RETURN (SELECT TOP 1 P.productsup_id FROM tbl_packages PG JOIN tbl_products_trn P ON P.products_id=PG.products_id WHERE PG.package_id=@products_id AND PG.deleted=0
AND P.productsup_id<>'' AND dbo.GetItemBalance(P.products_id,@warehouse_id)<PG.product_quantity)
END
GO
CREATE FUNCTION SerialPrefix(@prefix varchar(2)) RETURNS varchar(20) AS
BEGIN
RETURN @prefix+ISNULL((SELECT TOP 1 branchno FROM tbl_branchno_mst ORDER BY branchno),'')+RIGHT(CONVERT(varchar(4),YEAR(GETDATE())),2)
END
GO
CREATE FUNCTION GetSerial(@prefix varchar(2)) RETURNS varchar(25) AS
BEGIN
DECLARE @p varchar(20)=dbo.SerialPrefix(@prefix)
DECLARE @l int=LEN(@p)
DECLARE @n int
IF @prefix='CB' SET @n=(SELECT MAX(CONVERT(int,SUBSTRING(serial,@l+1,10))) FROM tbl_customers_Balance_mst WHERE LEFT(serial,@l)=@p)
ELSE IF @prefix='SB' SET @n=(SELECT MAX(CONVERT(int,SUBSTRING(serial,@l+1,10))) FROM tbl_supplier_Balance_mst WHERE LEFT(serial,@l)=@p)
ELSE IF @prefix='SF' SET @n=(SELECT MAX(CONVERT(int,SUBSTRING(serial,@l+1,10))) FROM tbl_safe_mst WHERE LEFT(serial,@l)=@p)
ELSE IF @prefix='UB' SET @n=(SELECT MAX(CONVERT(int,SUBSTRING(serial,@l+1,10))) FROM tbl_user_balance WHERE LEFT(serial,@l)=@p)
ELSE IF @prefix='XP' SET @n=(SELECT MAX(CONVERT(int,SUBSTRING(serial,@l+1,10))) FROM tbl_expenditure_mst WHERE LEFT(serial,@l)=@p)
ELSE SET @n=(SELECT MAX(CONVERT(int,SUBSTRING(serial,@l+1,10))) FROM tbl_inventory WHERE LEFT(serial,@l)=@p)
RETURN @p+RIGHT('000000'+CONVERT(varchar(10),ISNULL(@n,0)+1),6)
END
GO
CREATE FUNCTION GetDoc(@prefix varchar(2)) RETURNS varchar(25) AS
BEGIN
DECLARE @p varchar(20)=dbo.SerialPrefix(@prefix)
RETURN CONVERT(varchar(25),ISNULL((SELECT MAX(CONVERT(int,DocNo)) FROM tbl_inventory WHERE LEFT(serial,LEN(@p))=@p),0)+1)
END
GO
CREATE FUNCTION InvoiceRowTotal(@ID bigint) RETURNS decimal(18,3) AS
BEGIN
RETURN (SELECT (product_price-produc_disca)*product_quantity FROM tbl_inventory WHERE ID=@ID)
END
GO
CREATE FUNCTION TotalInvoiceTax(@serial varchar(25)) RETURNS decimal(18,3) AS
BEGIN
RETURN ISNULL((SELECT SUM(IIF(product_price_includes_tax=1,R-R/(1+tax_rate/100),R*tax_rate/100)) FROM (SELECT (product_price-produc_disca)*product_quantity*(1-IIF(total=0,0,discount/total)) R,
tax_rate,product_price_includes_tax FROM tbl_inventory WHERE serial=@serial AND package_id='') T),0)
END
GO
CREATE FUNCTION TotalInvoiceTaxLocal(@serial varchar(25)) RETURNS decimal(18,3) AS
BEGIN
RETURN dbo.TotalInvoiceTax(@serial)*ISNULL((SELECT TOP 1 exchange_rate FROM tbl_inventory WHERE serial=@serial),1)
END
GO
CREATE FUNCTION LastPriceForCustomer(@products_id varchar(25),@customerid bigint,@price int) RETURNS decimal(18,3) AS
BEGIN
DECLARE @r decimal(18,3)=(SELECT TOP 1 product_price*exchange_rate FROM tbl_inventory WHERE deleted=0 AND trx_type_id=3 AND gift=0 AND products_id=@products_id AND account_id=@customerid ORDER BY trx_date DESC,ID DESC)
IF @r IS NULL SET @r=(SELECT CASE @price WHEN 2 THEN product_price2 WHEN 3 THEN product_price3 ELSE product_price END FROM tbl_products_trn WHERE products_id=@products_id)
RETURN ISNULL(@r,0)
END
GO
CREATE FUNCTION BalanceStr(@b decimal(18,3),@currency_id int,@upon nvarchar(100),@for nvarchar(100)) RETURNS nvarchar(300) AS
BEGIN
RETURN CONVERT(varchar(30),CONVERT(decimal(18,2),ABS(@b)))+' '+ISNULL((SELECT currency_code FROM tbl_currencies WHERE ID=@currency_id),'')+' '+IIF(@b>0,@upon,@for)
END
GO
CREATE FUNCTION GetCustomerBalanceStr(@customerid bigint,@upon nvarchar(100),@for nvarchar(100)) RETURNS nvarchar(max) AS
BEGIN
DECLARE @s nvarchar(max)=''
DECLARE @c int=0
DECLARE @b decimal(18,3)
WHILE 1=1
BEGIN
SET @c=(SELECT MIN(currency_id) FROM tbl_customers_Balance_mst WHERE deleted=0 AND customerid=@customerid AND currency_id>@c)
IF @c IS NULL BREAK
SET @b=(SELECT SUM(debt_amount-credit_amount) FROM tbl_customers_Balance_mst WHERE deleted=0 AND customerid=@customerid AND currency_id=@c)
IF @b<>0 SET @s=@s+IIF(@s='','',' - ')+dbo.BalanceStr(@b,@c,@upon,@for)
END
RETURN @s
END
GO
CREATE FUNCTION GetSupplierBalanceStr(@supplierid bigint,@upon nvarchar(100),@for nvarchar(100)) RETURNS nvarchar(max) AS
BEGIN
DECLARE @s nvarchar(max)=''
DECLARE @c int=0
DECLARE @b decimal(18,3)
WHILE 1=1
BEGIN
SET @c=(SELECT MIN(currency_id) FROM tbl_supplier_Balance_mst WHERE deleted=0 AND supplierid=@supplierid AND currency_id>@c)
IF @c IS NULL BREAK
SET @b=(SELECT SUM(debt_amount-credit_amount) FROM tbl_supplier_Balance_mst WHERE deleted=0 AND supplierid=@supplierid AND currency_id=@c)
IF @b<>0 SET @s=@s+IIF(@s='','',' - ')+dbo.BalanceStr(@b,@c,@upon,@for)
END
RETURN @s
END
GO
CREATE FUNCTION VailedCredit(@customerid bigint,@serial varchar(25),@remaining_amount decimal(18,3)) RETURNS decimal(18,3) AS
BEGIN
DECLARE @limit decimal(18,3)=ISNULL((SELECT credit_amount FROM tbl_customers_mst WHERE customerid=@customerid),0)
IF @limit=0 RETURN 0
DECLARE @b decimal(18,3)=ISNULL(@remaining_amount,0)+ISNULL((SELECT SUM((debt_amount-credit_amount)*exchange_rate) FROM tbl_customers_Balance_mst
WHERE deleted=0 AND customerid=@customerid AND ISNULL(invoice_no,'')<>ISNULL(@serial,'')),0)
RETURN IIF(@b>@limit,@b-@limit,0)
END
GO
CREATE FUNCTION enNum(@n bigint) RETURNS nvarchar(max) AS
BEGIN
DECLARE @u varchar(200)='One      Two      Three    Four     Five     Six      Seven    Eight    Nine     Ten      Eleven   Twelve   Thirteen Fourteen Fifteen  Sixteen  SeventeenEighteen Nineteen '
DECLARE @d varchar(60)='Twenty Thirty Forty  Fifty  Sixty  SeventyEighty Ninety '
DECLARE @s varchar(30)='ThousandMillion Billion '
DECLARE @r nvarchar(max)=''
DECLARE @p nvarchar(max)
DECLARE @g int
DECLARE @i int=0
IF @n=0 RETURN 'Zero'
WHILE @n>0
BEGIN
SET @g=@n%1000
SET @n=@n/1000
SET @p=''
IF @g>=100 SET @p=RTRIM(SUBSTRING(@u,(@g/100-1)*9+1,9))+' Hundred'
SET @g=@g%100
IF @g>=20 SET @p=LTRIM(@p+' '+RTRIM(SUBSTRING(@d,(@g/10-2)*7+1,7)))
IF @g>=20 SET @g=@g%10
IF @g>0 SET @p=LTRIM(@p+' '+RTRIM(SUBSTRING(@u,(@g-1)*9+1,9)))
IF @p<>'' SET @r=@p+IIF(@i>0,' '+RTRIM(SUBSTRING(@s,(@i-1)*8+1,8)),'')+IIF(@r='','',' '+@r)
SET @i=@i+1
END
RETURN @r
END
GO
CREATE FUNCTION enNumberToWords(@amount decimal(18,3),@currency_id int) RETURNS nvarchar(max) AS
BEGIN
DECLARE @n bigint=FLOOR(ABS(@amount))
DECLARE @f int=ROUND((ABS(@amount)-FLOOR(ABS(@amount)))*100,0)
RETURN dbo.enNum(@n)+' '+ISNULL((SELECT currency_name FROM tbl_currencies WHERE ID=@currency_id),'')+IIF(@f>0,' and '+CONVERT(varchar(3),@f)+'/100','')+' only'
END
GO
CREATE FUNCTION arNum(@n bigint) RETURNS nvarchar(max) AS
BEGIN
DECLARE @u nvarchar(200)=N'واحد      اثنان     ثلاثة     أربعة     خمسة      ستة       سبعة      ثمانية    تسعة      عشرة      أحد عشر   اثنا عشر  ثلاثة عشر أربعة عشر خمسة عشر  ستة عشر   سبعة عشر  ثمانية عشرتسعة عشر  '
DECLARE @d nvarchar(60)=N'عشرون ثلاثونأربعونخمسون ستون  سبعون ثمانونتسعون '
DECLARE @h nvarchar(80)=N'مائة    مائتان  ثلاثمائةأربعمائةخمسمائة ستمائة  سبعمائة ثمانمائةتسعمائة '
DECLARE @s1 nvarchar(30)=N'ألف    مليون  مليار  '
DECLARE @s2 nvarchar(30)=N'ألفان  مليونانملياران'
DECLARE @s3 nvarchar(30)=N'آلاف   ملايين مليارات'
DECLARE @r nvarchar(max)=''
DECLARE @p nvarchar(max)
DECLARE @g int
DECLARE @t int
DECLARE @i int=0
IF @n=0 RETURN N'صفر'
WHILE @n>0
BEGIN
SET @g=@n%1000
SET @n=@n/1000
SET @p=''
IF @i>0 AND @g IN (1,2) SET @p=RTRIM(SUBSTRING(IIF(@g=1,@s1,@s2),(@i-1)*7+1,7))
ELSE IF @g>0
BEGIN
IF @g>=100 SET @p=RTRIM(SUBSTRING(@h,(@g/100-1)*8+1,8))
SET @t=@g%100
IF @t>0 AND @t<20 SET @p=@p+IIF(@p='','',N' و')+RTRIM(SUBSTRING(@u,(@t-1)*10+1,10))
IF @t>=20 AND @t%10>0 SET @p=@p+IIF(@p='','',N' و')+RTRIM(SUBSTRING(@u,(@t%10-1)*10+1,10))
IF @t>=20 SET @p=@p+IIF(@p='','',N' و')+RTRIM(SUBSTRING(@d,(@t/10-2)*6+1,6))
IF @i>0 SET @p=@p+' '+RTRIM(SUBSTRING(IIF(@t BETWEEN 3 AND 10,@s3,@s1),(@i-1)*7+1,7))
END
IF @p<>'' SET @r=@p+IIF(@r='','',N' و'+@r)
SET @i=@i+1
END
RETURN @r
END
GO
CREATE FUNCTION arNumberToWords(@amount decimal(18,3),@currency_id int,@with_parts int) RETURNS nvarchar(max) AS
BEGIN
DECLARE @n bigint=FLOOR(ABS(@amount))
DECLARE @f int=ROUND((ABS(@amount)-FLOOR(ABS(@amount)))*100,0)
DECLARE @c nvarchar(50)
DECLARE @pc nvarchar(50)
SELECT @c=CASE WHEN @n%100=2 THEN two_name WHEN @n%100 BETWEEN 3 AND 10 THEN other_name ELSE ones_name END,
@pc=CASE WHEN @f=2 THEN part_two_name WHEN @f BETWEEN 3 AND 10 THEN part_other_name ELSE part_ones_name END FROM tbl_currencies WHERE ID=@currency_id
RETURN N'فقط '+dbo.arNum(@n)+' '+ISNULL(@c,'')+IIF(@f>0,N' و'+dbo.arNum(@f)+' '+ISNULL(@pc,''),'')+N' لا غير'
END
GO
CREATE PROCEDURE TrxLog @systemlogno varchar(25),@systemlogtype varchar(50),@old nvarchar(max),@new nvarchar(max),@user nvarchar(50),@notes nvarchar(200) AS
INSERT INTO tbl_systemlog_trn (systemlogno,systemlogtype,systemlogvalueold,systemlogvaluenew,systemloguser,systemlognotes) VALUES (@systemlogno,@systemlogtype,@old,@new,@user,@notes)
GO
CREATE PROCEDURE OpenUnit @warehouse_id int,@productsup_id varchar(25),@products_id varchar(25) AS
BEGIN
DECLARE @serial varchar(25)=dbo.GetSerial('OU')
DECLARE @pack decimal(18,3)=(SELECT productspack FROM tbl_products_trn WHERE products_id=@productsup_id)
INSERT INTO tbl_inventory (trx_type_id,serial,trx_date,warehouse_id,products_id,price_cost,product_quantity,Balance)
SELECT 9,@serial,GETDATE(),@warehouse_id,products_id,price_cost,1,dbo.GetItemBalance(products_id,@warehouse_id) FROM tbl_products_trn WHERE products_id=@productsup_id
INSERT INTO tbl_inventory (trx_type_id,serial,trx_date,warehouse_id,products_id,price_cost,product_quantity,Balance)
SELECT 10,@serial,GETDATE(),@warehouse_id,products_id,price_cost,@pack,dbo.GetItemBalance(products_id,@warehouse_id) FROM tbl_products_trn WHERE products_id=@products_id
END
GO
CREATE PROCEDURE Change_small_units_sales_price @products_id varchar(25),@product_price1 decimal(18,3),@product_price2 decimal(18,3),@product_price3 decimal(18,3) AS
BEGIN
DECLARE @pack decimal(18,3)=(SELECT productspack FROM tbl_products_trn WHERE products_id=@products_id)
IF @pack>0 UPDATE tbl_products_trn SET product_price=@product_price1/@pack,product_price2=@product_price2/@pack,product_price3=@product_price3/@pack WHERE productsup_id=@products_id
END
GO
CREATE PROCEDURE Change_small_units_purchase_price @products_id varchar(25),@product_price decimal(18,3) AS
BEGIN
DECLARE @pack decimal(18,3)=(SELECT productspack FROM tbl_products_trn WHERE products_id=@products_id)
IF @pack>0 UPDATE tbl_products_trn SET price_cost=@product_price/@pack WHERE productsup_id=@products_id
END
GO
INSERT INTO tbl_settings (store_name,cUser) VALUES (N'EvsaNex','admin')
INSERT INTO tbl_branches (branch_name,database_name,files_database_name) VALUES (N'Main branch',N'{DB}',N'{FDB}')
INSERT INTO BranchPrivileges (branch_id,UserID,CanView) VALUES (1,1,1)
INSERT INTO tbl_branchno_mst (branchno) VALUES ('01')
INSERT INTO tbl_warehouses (warehouse_name) VALUES (N'Main warehouse')
INSERT INTO WarehousePrivileges (warehouse_id,UserID,CanView,default_warehouse) VALUES (1,1,1,1)
INSERT INTO tbl_currencies (currency_name,currency_code,exchange_rate,ones_name,two_name,other_name,part_ones_name,part_two_name,part_other_name)
VALUES (N'Dollar','USD',1,N'دولار',N'دولاران',N'دولارات',N'سنت',N'سنتان',N'سنتات')
INSERT INTO tbl_tax (ID,Name,Ratio) VALUES (1,N'VAT 15%',15),(2,N'Zero rated',0)
INSERT INTO tbl_payment_type (ID,payment_type) VALUES (1,N'Cash'),(2,N'Credit'),(3,N'Card'),(4,N'Cheque'),(5,N'Purchase order'),(6,N'Quotation'),(7,N'Discount')
INSERT INTO tbl_productunit_cod (productunit) VALUES (N'Piece'),(N'Box'),(N'Kg')
INSERT INTO SysLanguage (Name,Code,RTL) VALUES (N'English','en',0),(N'العربية','ar',1)
INSERT INTO LangTranslation (en) VALUES (N' almost out of stock'),(N' customer name: '),(N' from warehouse: '),(N' supplier name: '),(N' to '),(N' to warehouse: '),
(N'58mm'),(N'80mm'),(N'A new version is available'),(N'A4'),(N'A5'),(N'Access Denied!'),(N'Access privilege'),(N'Account Card'),(N'Accounts'),(N'Activate'),
(N'Activated'),(N'Activation'),(N'Activation almost expire'),(N'Active'),(N'Actual Balance'),(N'Add'),(N'Add new customer'),(N'Add new product'),
(N'Add paid amount to balnce'),(N'Add the amount to the safe'),(N'Add the rest to the balance'),(N'Add to the list'),(N'Adding sales and customers amounts to the safe'),
(N'Address'),(N'Admin access'),(N'Admin password'),(N'Advanced Search'),(N'Advanced search (F3)'),(N'All'),(N'Allow add gift'),
(N'Allow adding to balance from the sales and purchases screen'),(N'Allow modification of invoice number'),(N'Allow modification of sale date'),
(N'Allow product duplication during sale'),(N'Allow quick selling'),(N'Allowing forward sales'),(N'Amount'),(N'Amount: '),(N'Application not activated'),(N'Approve'),
(N'Approved'),(N'Automatic backup for'),(N'Automatically display the amount paid on the buy-sell screen'),(N'Avaialbe quantity for this product is '),
(N'Available Quantity'),(N'Available products by warehouse'),(N'Back'),(N'Back (Esc)'),(N'Backup'),(N'Backup images'),(N'Backup saved successfully'),(N'Balance'),
(N'Balance in the safe '),(N'Balance in the safe at period '),(N'Barcode'),(N'Barcode or product name'),(N'Barcode printer'),(N'Barcode printer model'),
(N'Be sure you are connected to the internet'),(N'Bill No.'),(N'Blocked products'),(N'Bottom'),(N'Branch'),(N'Branches'),(N'Branches privileges'),(N'Building No'),
(N'Business register number'),(N'C.R No: '),(N'Cach Until date '),(N'Calculator'),(N'Can View'),(N'Can not delete approved document'),(N'Can not edit approved document'),
(N'Cancel Document'),(N'Cancel payable note No: '),(N'Cancel privilege'),(N'Cancel purchase return No: '),(N'Cancel receivable note No: '),(N'Cancel sales return No: '),
(N'Cancel the amount from the safe'),(N'Cancel the amount to the safe'),(N'Cancel the invoice'),(N'Canceled notes payable No: '),(N'Canceled notes receivable No: '),
(N'Canceled purchase invoice No: '),(N'Canceled purchase return No: '),(N'Canceled sale invoice No: '),(N'Canceled sales return No: '),
(N'Cannot delete customer has an account or invoice'),(N'Cannot delete local currency'),(N'Cannot delete primary branch'),(N'Cannot delete primary store'),
(N'Cannot delete supplier has an account or invoice'),(N'Cannot save an empity invoice'),(N'Cannot save an empity order'),(N'Cannot save an empity package'),(N'Card'),
(N'Card purchases'),(N'Card sales by period'),(N'Cash'),(N'Cash Until date '),(N'Cash purchase invoice No. '),(N'Cash purchases'),(N'Cash sales by period'),
(N'Cash sales invoice No. '),(N'Categories'),(N'Category'),(N'Category printing'),(N'Change exchange rate'),(N'Change password'),(N'Change the price'),
(N'Change the purchase price of the small units'),(N'Change the sale price of the small units'),(N'Changing product prices'),
(N'Changing the line total changes the quantity'),(N'Cheque'),(N'Cheque purchases'),(N'Cheque sales by period'),(N'Choose A4 size when sending sales invoice'),
(N'City name'),(N'Classification'),(N'Classifications'),(N'Clear Sorting'),(N'Clear all screens'),(N'Clear products list'),(N'Close'),(N'Close sounds'),(N'Code'),
(N'Color'),(N'Color of the square in the menu'),(N'Commercial registration number'),(N'Confirm password'),(N'Continue?'),(N'Copy'),(N'Copy products from '),
(N'Copy products to another branch'),(N'Cost'),(N'Cost and sale prices list'),(N'Cost price'),(N'Count'),(N'Country'),(N'Country policy prevent deleting invoices'),
(N'Country policy prevent editing invoices'),(N'Create barcodes'),(N'Creation of barcode'),(N'Credit'),(N'Credit amount'),(N'Credit days'),
(N'Credit purchase invoice No. '),(N'Credit purchases'),(N'Credit sales by period'),(N'Credit sales invoice No. '),(N'Credit sales invoices'),(N'Currencies'),
(N'Currency'),(N'Currency decimal places'),(N'Currency name'),(N'Currency pair'),(N'Currency part pair'),(N'Currency part plural'),(N'Currency part single'),
(N'Currency plural'),(N'Currency single'),(N'Currency: '),(N'Current password'),(N'Customer'),(N'Customer Balance'),(N'Customer balance inquiry'),
(N'Customer balance statement'),(N'Customer balances'),(N'Customer barcode'),(N'Customer code'),(N'Customer identity card number'),(N'Customer name'),
(N'Customer receipts'),(N'Customer receipts by payment method'),(N'Customer statement'),(N'Customer''s tax number'),(N'Customers'),(N'Customers list'),
(N'Customers payments'),(N'Damaged products'),(N'Data Backup'),(N'Data restored successfully'),(N'Date'),(N'Days'),(N'Default'),(N'Default Warehouse'),
(N'Default currency'),(N'Delete'),(N'Delete '),(N'Deleted purchase invoices'),(N'Deleted sales invoices'),(N'Destroy No. '),(N'Destroyed products'),(N'Detail'),
(N'Detail: '),(N'Detailed statement'),(N'Device ID'),(N'Disable user'),(N'Disabled'),(N'Discount'),(N'Do not allow price modification in sales'),
(N'Do not allow quotation'),(N'Do not allow sales below cost'),(N'Do return'),(N'Do you want to close the application?'),(N'Do you want to close the window?'),
(N'Doc No.'),(N'Doc. No'),(N'Document No.'),(N'E-invoicing'),(N'Each category in a seperate page'),(N'Edit'),(N'Edit prices'),(N'Edit privilege'),(N'Edit user'),
(N'Enable user'),(N'End'),(N'Ended products (cost)'),(N'Ended products (sale price)'),(N'Enquiries'),(N'Enter text to search...'),(N'Enter username'),(N'Error'),
(N'Evaluate invoices in the default currency'),(N'Exchange expensses amounts from the safe'),(N'Exchange paid amount from balnce'),
(N'Exchange purchases and suppliers amounts from the safe'),(N'Exchange rate'),(N'Exchange the amount from the safe'),(N'Exchange user amounts from the safe'),
(N'Expenses'),(N'Expenses by account'),(N'Expenses by title'),(N'Expenses of an account'),(N'Expiration date'),(N'Expire date'),(N'Expired activation'),
(N'Expired products'),(N'Expiry date'),(N'Expiry date: '),(N'Expiry dates by warehouse'),(N'Explore'),(N'Export Excel'),(N'Failed products= '),(N'File does not exists'),
(N'Filter data by account'),(N'Filter data by category'),(N'Filter data by currency'),(N'Filter data by customer'),(N'Filter data by payment type'),
(N'Filter data by product'),(N'Filter data by supplier'),(N'Filter data by warehouse'),(N'Financial position at cost'),(N'Financial position at sale price'),
(N'For customer'),(N'For him'),(N'For supplier'),(N'For you'),(N'Form 2'),(N'From'),(N'From Warehouse'),(N'From returning purchase invoice No. '),
(N'From returning sales invoice No. '),(N'General'),(N'Gift'),(N'Gifts by category'),(N'Gifts by customer'),(N'Gifts by invoice'),(N'Gifts by product'),
(N'Hide balance before period'),(N'Hide balance column'),(N'Identity card'),(N'Import'),(N'Import Excel'),(N'Import classifications'),(N'Import customers'),
(N'Import data'),(N'Import from SQLite'),(N'Import from purchase order'),(N'Import from quotation'),(N'Import products'),(N'Import suppliers'),(N'Income Serial'),
(N'Income summary'),(N'Incoming'),(N'Information'),(N'Invalid activation'),(N'Invalid period'),(N'Inventory'),(N'Invoice Form'),(N'Invoice No.'),(N'Invoice State'),
(N'Invoice copys'),(N'Invoice date'),(N'Invoice discounts by customer'),(N'Invoice discounts by invoice'),(N'Invoice discounts by purchase invoice'),
(N'Invoice discounts by supplier'),(N'Invoice font name'),(N'Invoice font size'),(N'Invoice printer'),(N'Invoice time'),(N'Invoice total'),(N'Invoice type'),
(N'Item discounts by category'),(N'Item discounts by product'),(N'Jordan'),(N'Language'),(N'Languages'),(N'Large'),(N'Last purchase prices'),(N'Last selling price'),
(N'Later'),(N'Logo size'),(N'Make sure to have watsapp application installed'),(N'Medium'),(N'Menu'),(N'Method'),(N'Minimize'),(N'Mobile'),
(N'Must add at least one tax invoice'),(N'Must choose customer for credit invoice'),(N'Must choose supplier for credit invoice'),(N'Name'),(N'Net'),(N'Net profit'),
(N'New Customer'),(N'New Supplier'),(N'New package'),(N'New password'),(N'New product'),(N'New rate'),(N'New release order'),(N'New return'),(N'New transaction'),
(N'New user'),(N'No'),(N'None'),(N'Not Reported'),(N'Not activated'),(N'Not active or expired'),(N'Not selected'),(N'Note'),(N'Notes'),(N'Notifications'),
(N'Notify about expiry before (days)'),(N'Notify when stock quantity reaches'),(N'OK'),(N'Okay'),(N'Old purchase price'),(N'Old rate'),(N'Old sale price'),
(N'Only show safe transactions'),(N'Open report'),(N'Open the sales screen number'),(N'Open unit No. '),(N'Opening quantity'),(N'Oppening stock'),(N'Options'),
(N'Order No.'),(N'Order state'),(N'Original size'),(N'Other'),(N'Other barcode'),(N'Outgoing'),(N'Package barcode'),(N'Package description'),(N'Package name'),
(N'Package price'),(N'Package quantity'),(N'Package state'),(N'Packages'),(N'Paid'),(N'Paid amount for this invoice'),(N'Password'),(N'Path'),(N'Pay (F5)'),
(N'Payable note No: '),(N'Payment'),(N'Payment discounts by customer'),(N'Payment discounts by supplier'),(N'Payment from purchases screen invoice No. '),
(N'Payment from sales screen invoice No. '),(N'Payment method'),(N'Payment type'),(N'Payment voucher'),(N'Payments summary of a supplier'),(N'Payments to a customer'),
(N'Payments to a supplier'),(N'Period'),(N'Phone'),(N'Phone number'),(N'Please add tax configration'),(N'Please choose a currency'),(N'Please choose a customer'),
(N'Please choose a product'),(N'Please choose a supplier'),(N'Please choose return to the safe option'),(N'Please choose two different payment methods'),
(N'Please enter 10 digit identity card'),(N'Please enter Income Serial number'),(N'Please enter a date'),(N'Please enter a from date'),(N'Please enter a to date'),
(N'Please enter amount'),(N'Please enter branch name'),(N'Please enter building number'),(N'Please enter category name'),(N'Please enter city name'),
(N'Please enter classification name'),(N'Please enter currency'),(N'Please enter customer address'),(N'Please enter customer name'),(N'Please enter detail'),
(N'Please enter exchange rate'),(N'Please enter from date'),(N'Please enter language code'),(N'Please enter language name'),(N'Please enter new rate'),
(N'Please enter old invoice number'),(N'Please enter old rate'),(N'Please enter postal zone'),(N'Please enter printer name'),(N'Please enter product name'),
(N'Please enter quantity'),(N'Please enter ratio'),(N'Please enter sale price'),(N'Please enter store name'),(N'Please enter street name'),
(N'Please enter supplier name'),(N'Please enter the OTP'),(N'Please enter the actual balance'),(N'Please enter the barcode'),(N'Please enter the customer'),
(N'Please enter the distnation warehouse'),(N'Please enter the invoice date'),(N'Please enter the invoice no'),(N'Please enter the new password'),
(N'Please enter the package quantity'),(N'Please enter the supplier'),(N'Please enter the user name'),(N'Please enter the warehouse'),(N'Please enter to date'),
(N'Please enter unit name'),(N'Please enter user name'),(N'Please enter vaild description'),(N'Please enter warehouse name'),(N'Please enter waste reason'),
(N'Please enter wasted quantity'),(N'Please pass the product on the barcode scanner to view the price'),(N'Please select data file'),(N'Please wait'),(N'Postal code'),
(N'Preventing sales if stock runs out'),(N'Price'),(N'Price 1'),(N'Price 2'),(N'Price 3'),(N'Price Inquiry'),(N'Price checker'),(N'Price in package'),
(N'Price includes tax'),(N'Price list'),(N'Price list 2'),(N'Price list 3'),(N'Prices will be changed. continue?'),(N'Print'),(N'Print a page A4'),(N'Print invoice'),
(N'Print invoice directly after save'),(N'Print issue voucher'),(N'Print payment'),(N'Print product name in seperate row'),(N'Print settings'),(N'Printer name'),
(N'Printer paper size'),(N'Printinv'),(N'Printinv2'),(N'Processing wasted products'),(N'Product'),(N'Product balance adjustment'),(N'Product barcode'),(N'Product code'),
(N'Product code starts at'),(N'Product font size in the view list'),(N'Product image'),(N'Product image size in the view list'),(N'Product movement'),(N'Product name'),
(N'Product price includes tax'),(N'Product: '),(N'Products'),(N'Products about to expire'),(N'Products almost ended'),(N'Products almost ended by warehouse'),
(N'Products and stock'),(N'Products bought from a supplier'),(N'Products by expiry date'),(N'Products count'),(N'Products in stock by warehouse'),
(N'Products reached to safty stock'),(N'Products reached to safty stock by warehouse'),(N'Products sold to a customer'),(N'Products with several barcodes'),
(N'Products without tax'),(N'Profit Reports'),(N'Profit by branch'),(N'Profit by customer'),(N'Profit by invoice'),(N'Profit by product'),
(N'Profit by product of a category'),(N'Profits'),(N'Purchase'),(N'Purchase Invoice'),(N'Purchase average'),(N'Purchase invoice'),(N'Purchase invoice No. '),
(N'Purchase invoices'),(N'Purchase invoices of a supplier'),(N'Purchase invoices summary of a supplier'),(N'Purchase order'),(N'Purchase orders'),(N'Purchase price'),
(N'Purchase return'),(N'Purchase return No. '),(N'Purchase returns'),(N'Purchase returns tax'),(N'Purchase returns tax (detailed)'),(N'Purchases'),(N'Purchases Orders'),
(N'Purchases POS'),(N'Purchases and returns by supplier'),(N'Purchases and returns tax details'),(N'Purchases bills'),(N'Purchases by branch'),(N'Purchases by category'),
(N'Purchases by period, all payment types'),(N'Purchases by product'),(N'Purchases by product and day'),(N'Purchases return'),(N'Purchases tax return'),
(N'Purchases tax return (detailed)'),(N'Purchases warehouse'),(N'Quantity'),(N'Quantity to be wasted'),(N'Quick'),(N'Quotation'),(N'Rate'),(N'Ratio'),(N'Ratio %'),
(N'Receipt voucher'),(N'Receipts from a customer'),(N'Receipts from a supplier'),(N'Receipts summary of a customer'),(N'Receivable note No: '),(N'Receive order No. '),
(N'Refresh'),(N'Release order'),(N'Release order No.'),(N'Release order No. '),(N'Release order date'),(N'Remaining'),(N'Remaining from total'),(N'Report'),
(N'Report Title'),(N'Report margin'),(N'Reported'),(N'Reports'),(N'Restore'),(N'Restore images'),(N'Return'),(N'Return No.'),(N'Return date'),(N'Return product'),
(N'Return purchase invoice - product'),(N'Return purchase invoice No. '),(N'Return purchases No. '),(N'Return sales No. '),(N'Return sales invoice - product'),
(N'Return sales invoice No. '),(N'Return the amount to the safe'),(N'Return the invoice'),(N'Return to the safe'),(N'Right to left'),(N'Safe'),(N'Safe balance'),
(N'Safe deposit and withdrawal'),(N'Safe statement'),(N'Safe transaction'),(N'Safe transactions'),(N'Safe transfer'),(N'Safty stock'),(N'Sale average'),(N'Sale price'),
(N'Sale price 1'),(N'Sale price 2'),(N'Sale price 3'),(N'Sale prices list'),(N'Sales'),(N'Sales Invoice'),(N'Sales POS'),(N'Sales Return'),
(N'Sales and purchases tax summary'),(N'Sales and returns by customer'),(N'Sales and returns tax details'),(N'Sales by branch'),(N'Sales by category'),
(N'Sales by period, all payment types'),(N'Sales by product and day'),(N'Sales by product of a category'),(N'Sales invoice'),(N'Sales invoice No. '),(N'Sales invoices'),
(N'Sales invoices by payment type'),(N'Sales invoices of a customer'),(N'Sales invoices summary of a customer'),(N'Sales price less than cost price'),
(N'Sales quotations'),(N'Sales return No. '),(N'Sales returns'),(N'Sales returns of a customer'),(N'Sales returns tax'),(N'Sales returns tax (detailed)'),
(N'Sales screen 1'),(N'Sales screen 2'),(N'Sales screen 3'),(N'Sales screen 4'),(N'Sales screen management'),(N'Sales tax by customer'),
(N'Sales tax by customer and tax'),(N'Sales tax by product'),(N'Sales tax by product and tax'),(N'Sales tax return'),(N'Sales tax return (detailed)'),
(N'Sales value by product'),(N'Sales, purchases and returns tax summary'),(N'Saudi Arabia'),(N'Save'),(N'Save (F5)'),(N'Save as XML'),(N'Save expenses in the safe'),
(N'Save in the user''s safe'),(N'Save order'),(N'Save purchases and suppliers payments in the safe'),(N'Save sales and customers payments in the safe'),
(N'Saved products= '),(N'Saved successfully'),(N'Scan'),(N'Screens'),(N'Screens privileges'),(N'Search for product'),(N'Search for product or use barcode'),(N'Sell'),
(N'Seller info'),(N'Selling price'),(N'Send invoices to the tax portal'),(N'Serial No'),(N'Settings'),(N'Show bills'),(N'Show cash invoices'),
(N'Show customer address and mobile in the invoice'),(N'Show expiry date in sales invoice (A4)'),(N'Show help messages'),(N'Show incoming transactions'),
(N'Show only products remaining in stock'),(N'Show or hide the categories'),(N'Show or hide the products'),(N'Show orders'),(N'Show outgoing transactions'),
(N'Show previous customer balance in the invoice'),(N'Show product barcode in sales invoice (A4)'),(N'Show product description in invoice'),
(N'Show product image in sales invoice'),(N'Show quantities in the sales search'),(N'Show report footer'),(N'Show tax QR in sales invoice'),
(N'Show the cost price on the sale screen'),(N'Show the product image on the buy-sell screen'),(N'Side menu privileges'),(N'Sign in'),(N'Simplified'),
(N'Simplified Invoice'),(N'Small'),(N'Sold quantities by product'),(N'Sorry.. the package is disabled'),(N'Sorry.. the package is not started yet'),
(N'Sorry.. the package period is over'),(N'Sorry.. the package quantity finished'),(N'Sorry.. the package quantity finished.. Available quantity for sale is '),
(N'Sort Ascending'),(N'Sort Descending'),(N'Stamp horizontal position'),(N'Stamp length'),(N'Stamp vertical position'),(N'Stamp width'),(N'Statement'),
(N'Stock adjustment'),(N'Stock balance by category and warehouse'),(N'Stock balance by product and category'),(N'Stock balance by warehouse'),
(N'Stock balance by warehouse and category'),(N'Stock quantities and sale value'),(N'Stock quantities with cost and price'),(N'Stock value at cost'),
(N'Stock value at price 2'),(N'Stock value at price 3'),(N'Stock value at price with tax'),(N'Stock value at sale price'),(N'Store'),(N'Store name'),
(N'Store transactions'),(N'Stores'),(N'Storing backups in driver c may cause loss of data'),(N'Street name'),(N'Successfully saved'),
(N'Successfully saved bill number: '),(N'Successfully saved invoice number: '),(N'Successfully saved package number: '),(N'Successfully saved purchase order number: '),
(N'Successfully saved purchase return number: '),(N'Successfully saved quotation number: '),(N'Successfully saved release order number: '),
(N'Successfully saved sales return number: '),(N'Sum'),(N'Supplier'),(N'Supplier balance'),(N'Supplier balances'),(N'Supplier code'),(N'Supplier name'),
(N'Supplier opening balances'),(N'Supplier payments'),(N'Supplier payments by payment method'),(N'Supplier statement'),(N'Supplier''s tax number'),(N'Suppliers'),
(N'Suppliers list'),(N'Suppliers payments'),(N'Synchronize'),(N'Synchronizing invoices'),(N'System Languages'),(N'System has been activated'),(N'System settings'),
(N'Tax'),(N'Tax Invoice'),(N'Tax No: '),(N'Tax not included'),(N'Tax number'),(N'Tax number must be 15 digits'),(N'Taxed'),(N'Text position'),(N'Text under A4 reports'),
(N'Text under sales invoice'),(N'The amount paid is less than the invoice value'),(N'The passwords do not match'),(N'The screen'),
(N'There are credit accounts for this invoice that will be canceled from customers account. Continue?'),
(N'There are credit accounts for this invoice that will be canceled from suppliers account. Continue?'),(N'There is no balance for product '),
(N'There is no balance for this product'),(N'There is no balance for this unit do you want to open '),(N'This Customer exceeded credit amount'),
(N'This data already exists '),(N'This product does not exists. Do you want to add it?'),(N'This product is blocked'),
(N'This update is required, the program closes until it is installed'),(N'Time'),(N'To'),(N'To Warehouse'),(N'To branch'),(N'Top'),(N'Total'),(N'Total discount'),
(N'Total expenses'),(N'Total net purchases'),(N'Total net purchases - card'),(N'Total net purchases - cash'),(N'Total net purchases - cheque'),
(N'Total net purchases - credit'),(N'Total net sales'),(N'Total net sales - card'),(N'Total net sales - cash'),(N'Total net sales - cheque'),
(N'Total net sales - credit'),(N'Total payment from customers '),(N'Total payments to suppliers'),(N'Total profit'),(N'Total profit after expenses'),(N'Total quantity'),
(N'Total remaining at customer from invoices '),(N'Total remaining at customer from opening balance '),(N'Total remaining for suppliers from invoices '),
(N'Total remaining for suppliers from opening balance '),(N'Total return'),(N'Total tax'),(N'Total with tax'),(N'Transaction type'),(N'Transefers'),(N'Transfer'),
(N'Transfer from '),(N'Transfers'),(N'Translator'),(N'Trx. No'),(N'Unit'),(N'Units'),(N'Until date '),(N'Update'),(N'Upon him'),(N'Upon you'),(N'User Statement'),
(N'User activity log'),(N'User name'),(N'User settings'),(N'User state'),(N'User transactions'),(N'Username'),(N'Users'),(N'Valid from'),(N'Valid to'),(N'View'),
(N'View account Card'),(N'Waiting'),(N'Warehouse'),(N'Warehouse privileges'),(N'Warehouse transferes'),(N'Warehouses'),(N'Warning'),
(N'Warning if there is a shortage of stock'),(N'Waste reason'),(N'Watch an example'),(N'Weight barcode and logo'),(N'Weight barcode starts with'),(N'Weight starts at'),
(N'Will cancel invoice No. '),(N'Will return invoice No. '),(N'Window'),(N'Wrong password'),(N'Wrong user name or password'),(N'Yes'),
(N'You will lose any holded invoice. Do you want to continue?'),(N'Zatca onboarding'),(N'add branch'),(N'add category'),(N'add category printer'),(N'add currency'),
(N'add customer'),(N'add package'),(N'add prodcut'),(N'add product'),(N'add purchase invoice'),(N'add purchase return'),(N'add release order'),(N'add safe'),
(N'add sales invoice'),(N'add sales return'),(N'add supplier'),(N'add unit'),(N'add user'),(N'add user balance'),(N'add warehouse'),(N'add wasted product'),
(N'approve transfer'),(N'cancel customer payment'),(N'cancel purchase invoice'),(N'cancel purchase order'),(N'cancel purchase return'),(N'cancel sales invoice'),
(N'cancel sales quotation'),(N'cancel sales return'),(N'cancel supplier payment'),(N'delete branch'),(N'delete category printer'),(N'delete currency'),
(N'delete customer'),(N'delete package'),(N'delete safe'),(N'delete supplier'),(N'delete transfer'),(N'delete unit'),(N'delete user transaction'),(N'delete warehouse'),
(N'disable package'),(N'edit branch'),(N'edit category'),(N'edit cost price'),(N'edit currency'),(N'edit customer'),(N'edit package'),(N'edit price1'),(N'edit price2'),
(N'edit price3'),(N'edit purchase invoice'),(N'edit purchase return'),(N'edit release order'),(N'edit sales invoice'),(N'edit sales return'),(N'edit settings'),
(N'edit supplier'),(N'edit unit'),(N'edit user balance'),(N'edit user setting'),(N'edit warehouse'),(N'from customer'),(N'from supplier'),(N'import products from excel'),
(N'products quantity'),(N'restore data backup'),(N'restore image backup'),(N'take data backup'),(N'take image backup'),(N'to ')
INSERT INTO MainGrid (ID,ParentID,Title,FormName,IsGroup,OrderIndex) VALUES (1,0,N'Sales POS','frmSalesPOS',0,1),(2,0,N'Purchases POS','frmPurchasePOS',0,2),
(3,0,N'Sales','frmOpenWindows',1,3),(4,0,N'Purchases','frmOpenWindows',1,4),(5,0,N'Products','frmOpenWindows',1,5),(6,0,N'Inventory','frmOpenWindows',1,6),
(7,0,N'Safe','frmOpenWindows',1,7),(8,0,N'Customers','frmCustomers',0,8),(9,0,N'Suppliers','frmSuppliers',0,9),(10,0,N'Reports','frmOpenReports',0,10),
(11,3,N'Sales invoices','frmSalesBills',0,11),(12,3,N'Sales return','frmSalesReturnPOS',0,12),(13,3,N'Sales returns','frmSalesReturnBills',0,13),
(14,3,N'Sales quotations','frmSalesQuotation',0,14),(15,3,N'Customers payments','frmCustomersPayments',0,15),(16,4,N'Purchase invoices','frmPurchasesBills',0,16),
(17,4,N'Purchase return','frmPurchaseReturnPOS',0,17),(18,4,N'Purchase returns','frmPurchasesReturnBills',0,18),(19,4,N'Purchase orders','frmPurchasesOrders',0,19),
(20,4,N'Suppliers payments','frmSuppliersPayments',0,20),(21,5,N'New product','frmNewProduct',0,21),(22,5,N'Categories','frmClassifications',0,22),
(23,5,N'Units','frmUnits',0,23),(24,5,N'Packages','frmPackages',0,24),(25,5,N'Edit prices','frmEditPrices',0,25),(26,5,N'Import products','frmImportProducts',0,26),
(27,5,N'Price checker','PriceScaner',0,27),(28,6,N'Stock adjustment','frmAdjStock',0,28),(29,6,N'Damaged products','frmWasteProduct',0,29),
(30,6,N'Transfers','frmTransferes',0,30),(31,6,N'Release order','frmReleaseOrder',0,31),
(33,7,N'Safe balance','frmSafeBalance',0,33),(34,7,N'Safe deposit and withdrawal','frmSafe',0,34),(35,7,N'Safe transfer','SafeTransfers',0,35),
(36,7,N'Safe transactions','frmSafeTransactions',0,36)
INSERT INTO SystemMenu (ID,ParentId,Title,FormName,IsGroup,ImageIndex,NodeOrder) VALUES (1,0,N'Settings','',1,4,1),(2,1,N'Users','frmUsers',0,16,2),
(3,1,N'E-invoicing','frmJordonQR',0,17,3),(4,1,N'Branches','frmBranches',0,12,4),(5,1,N'Warehouses','frmWarehouses',0,27,5),(6,1,N'Currencies','frmCurrencies',0,21,6),
(7,1,N'Print settings','frmPrintSettings',0,7,7),(8,1,N'Languages','frmSysLanguage',0,11,8),(9,1,N'Backup','DataBackup',0,13,9),(10,1,N'Change password','frmChangePW',0,8,10),(11,1,N'Zatca onboarding','frmZatcaOnboarding',0,17,11),(12,1,N'System settings','frmSettings',0,4,12)
INSERT INTO ReportsList (ID,ParentID,Title,FilterForm,Layout) VALUES
(1,0,'Products and stock','',''),(85,0,'Warehouses','',''),(25,0,'Customers','',''),(21,0,'Suppliers','',''),
(51,0,'Sales','',''),(63,0,'Purchases','',''),(83,0,'Accounts','',''),(-2,0,'Users','',''),
(2,1,'Stock balance by warehouse and category','filterCategory',''),(3,1,'Product movement','filterProduct',''),
(4,1,'Stock value at cost','filterCategory',''),(5,1,'Products by expiry date','filterCategory','Products_report_by_expiry_date'),
(6,1,'Stock value at sale price','filterCategory',''),(7,1,'Stock value at price 2','filterCategory',''),
(8,1,'Stock value at price 3','filterCategory',''),(9,1,'Price list','filterCategory',''),
(10,1,'Price list 2','filterCategory',''),(11,1,'Price list 3','filterCategory',''),
(12,1,'Sale prices list','filterCategory',''),(13,1,'Cost and sale prices list','filterCategory',''),
(14,1,'Stock value at price with tax','filterCategory',''),(15,1,'Ended products (sale price)','ProductsReportFilter','Ended_products_sale'),
(16,1,'Ended products (cost)','ProductsReportFilter','Ended_products_sale'),(17,1,'Expired products','filterCategory','Products_report_by_expiry_date'),
(18,1,'Last purchase prices','filterCategory',''),(19,1,'Blocked products','filterCategory',''),
(20,1,'Available products by warehouse','filterCategory',''),(129,1,'Products with several barcodes','filterCategory',''),
(145,1,'Products without tax','filterCategory',''),(158,1,'Stock quantities with cost and price','filterCategory',''),
(159,1,'Stock quantities and sale value','filterCategory',''),
(79,85,'Stock balance by warehouse','',''),(80,85,'Stock balance by category and warehouse','',''),
(81,85,'Stock balance by product and category','filterCategory',''),(82,85,'Expiry dates by warehouse','','Products_report_by_expiry_date'),
(84,85,'Destroyed products','',''),(128,85,'Products in stock by warehouse','',''),
(26,25,'Customers list','',''),(27,25,'Customer statement','CustomerCard',''),(48,25,'Customer balances','',''),(53,25,'Sales invoices of a customer','filterCustomer',''),
(54,25,'Sales invoices summary of a customer','filterCustomer',''),(55,25,'Sales returns of a customer','filterCustomer',''),
(56,25,'Receipts from a customer','filterCustomer',''),(58,25,'Payments to a customer','filterCustomer',''),
(59,25,'Receipts summary of a customer','filterCustomer',''),(60,25,'Products sold to a customer','filterCustomer',''),
(61,25,'Customer receipts','',''),(62,25,'Customer receipts by payment method','filterCustomerPaymentType',''),
(108,25,'Sales and returns by customer','',''),(112,25,'Profit by customer','',''),
(116,25,'Invoice discounts by customer','',''),(117,25,'Payment discounts by customer','',''),
(143,25,'Gifts by customer','',''),(146,25,'Customer balance statement','filterCustomer',''),
(22,21,'Suppliers list','',''),(23,21,'Supplier statement','SupplierCard',''),(24,21,'Supplier opening balances','',''),(68,21,'Supplier balances','',''),
(71,21,'Purchase invoices of a supplier','filterSupplier',''),(72,21,'Purchase invoices summary of a supplier','filterSupplier',''),
(73,21,'Payments to a supplier','filterSupplier',''),(74,21,'Receipts from a supplier','filterSupplier',''),
(75,21,'Payments summary of a supplier','filterSupplier',''),(76,21,'Products bought from a supplier','filterSupplier',''),
(77,21,'Supplier payments','',''),(78,21,'Supplier payments by payment method','filterSupplierPaymentType',''),
(127,21,'Purchases and returns by supplier','',''),(148,21,'Invoice discounts by supplier','',''),
(149,21,'Payment discounts by supplier','',''),
(42,51,'Credit sales invoices','',''),(43,51,'Sales returns','',''),(44,51,'Deleted sales invoices','',''),
(45,51,'Sales quotations','',''),(46,51,'Sales tax by product','',''),(47,51,'Sales tax by customer','',''),
(99,51,'Sales by product and day','',''),(101,51,'Sales by category','',''),(102,51,'Sales by product of a category','filterCategory',''),
(103,51,'Cash sales by period','filterPaperSize','Sales_report_by_period'),(104,51,'Credit sales by period','',''),
(105,51,'Card sales by period','',''),(106,51,'Cheque sales by period','',''),
(107,51,'Sales by period, all payment types','filterPaperSize','Sales_report_by_period_all_types'),
(109,51,'Profit by product','',''),(110,51,'Net profit','',''),(111,51,'Profit by invoice','',''),
(113,51,'Profit by product of a category','filterCategory',''),(114,51,'Item discounts by product','',''),
(115,51,'Item discounts by category','',''),(118,51,'Invoice discounts by invoice','',''),
(132,51,'Sales tax return (detailed)','',''),(133,51,'Sales tax return','',''),
(134,51,'Sales returns tax (detailed)','',''),(135,51,'Sales returns tax','',''),
(141,51,'Gifts by product','',''),(142,51,'Gifts by category','',''),(144,51,'Gifts by invoice','',''),
(151,51,'Sales tax by product and tax','',''),(152,51,'Sales tax by customer and tax','',''),
(156,51,'Sales and returns tax details','',''),
(65,63,'Purchase returns','',''),(66,63,'Deleted purchase invoices','',''),(67,63,'Purchase orders','',''),
(119,63,'Purchases by product and day','',''),(120,63,'Purchases by product','',''),(121,63,'Purchases by category','',''),
(122,63,'Cash purchases','',''),(123,63,'Credit purchases','',''),(124,63,'Card purchases','',''),
(125,63,'Cheque purchases','',''),(126,63,'Purchases by period, all payment types','',''),
(136,63,'Purchases tax return (detailed)','',''),(137,63,'Purchases tax return','',''),
(138,63,'Purchase returns tax (detailed)','',''),(139,63,'Purchase returns tax','',''),
(150,63,'Invoice discounts by purchase invoice','',''),(157,63,'Purchases and returns tax details','',''),
(35,83,'Safe statement','SafeCard',''),(36,83,'Store transactions','frmStoreTransactions',''),(86,83,'Financial position at cost','',''),(87,83,'Financial position at sale price','',''),
(88,83,'Sales and purchases tax summary','',''),(89,83,'Sales, purchases and returns tax summary','',''),
(90,83,'Expenses','',''),(91,83,'Expenses by account','',''),(92,83,'Expenses of an account','filterAccount',''),
(94,83,'Income summary','',''),(95,83,'Sold quantities by product','',''),(96,83,'Sales invoices by payment type','',''),
(97,83,'Sales value by product','',''),(98,83,'Expenses by title','',''),(153,83,'Sales by branch','',''),
(154,83,'Profit by branch','',''),(155,83,'Purchases by branch','',''),
(131,-2,'User activity log','filterUser','')
".Replace("{DB}", _Database).Replace("{FDB}", _Database.Replace("ZalteDor", "ZalteDorFiles"));
        }
    }
}
