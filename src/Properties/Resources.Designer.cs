// Strongly typed access to Properties/Resources.resx (images, sounds and report layouts are blank placeholders).
namespace EvsaNex.Properties
{
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("EvsaNex.Properties.Resources", typeof(Resources).Assembly));

        internal static global::System.Drawing.Bitmap _48763_file_edit_icon => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_48763_file_edit_icon");
        internal static global::System.Drawing.Bitmap arrowback => (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrowback");
        internal static global::System.Drawing.Bitmap barcodes2on => (global::System.Drawing.Bitmap)ResourceManager.GetObject("barcodes2on");
        internal static global::System.Drawing.Bitmap box => (global::System.Drawing.Bitmap)ResourceManager.GetObject("box");
        internal static global::System.Drawing.Bitmap chk => (global::System.Drawing.Bitmap)ResourceManager.GetObject("chk");
        internal static global::System.Drawing.Bitmap contact => (global::System.Drawing.Bitmap)ResourceManager.GetObject("contact");
        internal static global::System.Drawing.Bitmap contact2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("contact2");
        internal static global::System.Drawing.Bitmap customer_male3 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("customer_male3");
        internal static global::System.Drawing.Bitmap date => (global::System.Drawing.Bitmap)ResourceManager.GetObject("date");
        internal static global::System.Drawing.Bitmap del => (global::System.Drawing.Bitmap)ResourceManager.GetObject("del");
        internal static global::System.Drawing.Bitmap error_light => (global::System.Drawing.Bitmap)ResourceManager.GetObject("error_light");
        internal static global::System.Drawing.Bitmap i7 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("i7");
        internal static global::System.Drawing.Bitmap icons8_add_48 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_add_48");
        internal static global::System.Drawing.Bitmap icons8_block_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_block_24");
        internal static global::System.Drawing.Bitmap icons8_download_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_download_24");
        internal static global::System.Drawing.Bitmap icons8_one_page_up_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_one_page_up_24");
        internal static global::System.Drawing.Bitmap icons8_print_16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_print_16");
        internal static global::System.Drawing.Bitmap icons8_search_48 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_search_48");
        internal static global::System.Drawing.Bitmap icons8_setting_32__1_ => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_setting_32__1_");
        internal static global::System.Drawing.Bitmap icons8_settings_24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_settings_24");
        internal static global::System.Drawing.Bitmap icons8_xml_32 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_xml_32");
        internal static global::System.Drawing.Bitmap invoice => (global::System.Drawing.Bitmap)ResourceManager.GetObject("invoice");
        internal static global::System.Drawing.Bitmap logo => (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo");
        internal static global::System.Drawing.Bitmap mony => (global::System.Drawing.Bitmap)ResourceManager.GetObject("mony");
        internal static global::System.Drawing.Bitmap n0 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("n0");
        internal static global::System.Drawing.Bitmap n1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("n1");
        internal static global::System.Drawing.Bitmap primary_light => (global::System.Drawing.Bitmap)ResourceManager.GetObject("primary_light");
        internal static global::System.Drawing.Bitmap safes => (global::System.Drawing.Bitmap)ResourceManager.GetObject("safes");
        internal static global::System.Drawing.Bitmap success_light => (global::System.Drawing.Bitmap)ResourceManager.GetObject("success_light");
        internal static global::System.Drawing.Bitmap time => (global::System.Drawing.Bitmap)ResourceManager.GetObject("time");
        internal static global::System.Drawing.Bitmap trnsfer => (global::System.Drawing.Bitmap)ResourceManager.GetObject("trnsfer");
        internal static global::System.IO.Stream barcodereader => new global::System.IO.MemoryStream((byte[])ResourceManager.GetObject("barcodereader"));
        internal static global::System.IO.Stream errorsu1 => new global::System.IO.MemoryStream((byte[])ResourceManager.GetObject("errorsu1"));
        internal static byte[] Auto_Backup => (byte[])ResourceManager.GetObject("Auto_Backup");
        internal static byte[] Barcode => (byte[])ResourceManager.GetObject("Barcode");
        internal static byte[] BarcodeA4 => (byte[])ResourceManager.GetObject("BarcodeA4");
        internal static byte[] Ended_products_by_warehouse => (byte[])ResourceManager.GetObject("Ended_products_by_warehouse");
        internal static byte[] Ended_products_sale => (byte[])ResourceManager.GetObject("Ended_products_sale");
        internal static byte[] NewPackage => (byte[])ResourceManager.GetObject("NewPackage");
        internal static byte[] Packages => (byte[])ResourceManager.GetObject("Packages");
        internal static byte[] PaymentReceipt => (byte[])ResourceManager.GetObject("PaymentReceipt");
        internal static byte[] POS58 => (byte[])ResourceManager.GetObject("POS58");
        internal static byte[] POS58C => (byte[])ResourceManager.GetObject("POS58C");
        internal static byte[] POS58inv => (byte[])ResourceManager.GetObject("POS58inv");
        internal static byte[] POS58sr => (byte[])ResourceManager.GetObject("POS58sr");
        internal static byte[] POS80 => (byte[])ResourceManager.GetObject("POS80");
        internal static byte[] POS80C => (byte[])ResourceManager.GetObject("POS80C");
        internal static byte[] POS80inv => (byte[])ResourceManager.GetObject("POS80inv");
        internal static byte[] POS80sr => (byte[])ResourceManager.GetObject("POS80sr");
        internal static byte[] pPOS58 => (byte[])ResourceManager.GetObject("pPOS58");
        internal static byte[] pPOS58sr => (byte[])ResourceManager.GetObject("pPOS58sr");
        internal static byte[] pPOS80 => (byte[])ResourceManager.GetObject("pPOS80");
        internal static byte[] pPOS80sr => (byte[])ResourceManager.GetObject("pPOS80sr");
        internal static byte[] Products_report_by_expiry_date => (byte[])ResourceManager.GetObject("Products_report_by_expiry_date");
        internal static byte[] Products_safty_stock => (byte[])ResourceManager.GetObject("Products_safty_stock");
        internal static byte[] Products_safty_stock_by_warehouse => (byte[])ResourceManager.GetObject("Products_safty_stock_by_warehouse");
        internal static byte[] PurchaseInvoice => (byte[])ResourceManager.GetObject("PurchaseInvoice");
        internal static byte[] PurchaseInvoiceA5 => (byte[])ResourceManager.GetObject("PurchaseInvoiceA5");
        internal static byte[] PurchaseInvoiceNoCode => (byte[])ResourceManager.GetObject("PurchaseInvoiceNoCode");
        internal static byte[] PurchaseOrder => (byte[])ResourceManager.GetObject("PurchaseOrder");
        internal static byte[] PurchaseReturn => (byte[])ResourceManager.GetObject("PurchaseReturn");
        internal static byte[] PurchasesCreditInvoicesBalanceDetailed => (byte[])ResourceManager.GetObject("PurchasesCreditInvoicesBalanceDetailed");
        internal static byte[] qPOS58 => (byte[])ResourceManager.GetObject("qPOS58");
        internal static byte[] qPOS58sr => (byte[])ResourceManager.GetObject("qPOS58sr");
        internal static byte[] qPOS80 => (byte[])ResourceManager.GetObject("qPOS80");
        internal static byte[] qPOS80sr => (byte[])ResourceManager.GetObject("qPOS80sr");
        internal static byte[] ReleaseOrder => (byte[])ResourceManager.GetObject("ReleaseOrder");
        internal static byte[] ReleaseOrderDetailed => (byte[])ResourceManager.GetObject("ReleaseOrderDetailed");
        internal static byte[] Safe_transaction_report => (byte[])ResourceManager.GetObject("Safe_transaction_report");
        internal static byte[] SalesCreditInvoicesBalanceDetailed => (byte[])ResourceManager.GetObject("SalesCreditInvoicesBalanceDetailed");
        internal static byte[] SalesInvoice => (byte[])ResourceManager.GetObject("SalesInvoice");
        internal static byte[] SalesInvoice_form2 => (byte[])ResourceManager.GetObject("SalesInvoice_form2");
        internal static byte[] SalesInvoiceA5 => (byte[])ResourceManager.GetObject("SalesInvoiceA5");
        internal static byte[] SalesInvoiceA5_form2 => (byte[])ResourceManager.GetObject("SalesInvoiceA5_form2");
        internal static byte[] SalesInvoiceA5inv => (byte[])ResourceManager.GetObject("SalesInvoiceA5inv");
        internal static byte[] SalesInvoiceinv => (byte[])ResourceManager.GetObject("SalesInvoiceinv");
        internal static byte[] SalesInvoiceNoCode => (byte[])ResourceManager.GetObject("SalesInvoiceNoCode");
        internal static byte[] SalesQuotation => (byte[])ResourceManager.GetObject("SalesQuotation");
        internal static byte[] SalesQuotationA5 => (byte[])ResourceManager.GetObject("SalesQuotationA5");
        internal static byte[] SalesQuotationNoCode => (byte[])ResourceManager.GetObject("SalesQuotationNoCode");
        internal static byte[] SalesReturn => (byte[])ResourceManager.GetObject("SalesReturn");
        internal static byte[] SalesReturnA5 => (byte[])ResourceManager.GetObject("SalesReturnA5");
        internal static byte[] SalesReturnDetailed => (byte[])ResourceManager.GetObject("SalesReturnDetailed");
        internal static byte[] SalesReturnNoCode => (byte[])ResourceManager.GetObject("SalesReturnNoCode");
        internal static byte[] TaxSalesInvoice => (byte[])ResourceManager.GetObject("TaxSalesInvoice");
        internal static byte[] TaxSalesInvoiceA5 => (byte[])ResourceManager.GetObject("TaxSalesInvoiceA5");
        internal static byte[] TaxSalesInvoiceNoCode => (byte[])ResourceManager.GetObject("TaxSalesInvoiceNoCode");
        internal static byte[] User_Statement => (byte[])ResourceManager.GetObject("User_Statement");
    }
}
