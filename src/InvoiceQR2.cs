/*
 * Builds an electronic tax invoice from invoice rows in the database and submits it to one of two
 * tax services, depending on the numeric country code passed in. PrepareInvoice loads the rows
 * into InvDT, works out the invoice kind, and fills either a Zatca SDK invoice or a jInvoice
 * object. The Zatca path goes through GenerateXML, which signs the invoice and stores the results.
 * Submission there happens only for test cases, or later through SendInvoiceToZatca. The jInvoice
 * path posts JSON over HTTP itself. Both paths share the static Onboarding credentials and record
 * results in the zatca_invoices table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security;
using System.Text;

namespace EvsaNex
{
    /// <summary>
    /// Each call to PrepareInvoice overwrites InvDT. The mode property is set only inside
    /// SendInvoiceToZatca, so an instance carries state from its last submission.
    /// </summary>
    public class InvoiceQR2
    {
        /// <summary>
        /// The rows of the invoice last prepared. Header values such as serial, discount and
        /// exchange_rate are read from row 0, and line values are read from every row.
        /// </summary>
        public System.Data.DataTable InvDT;
        /// <summary>
        /// The numeric values matter: in test mode the caller's _TestType is cast straight to this
        /// enum, so 1 to 6 select these kinds and any other number becomes an undefined value.
        /// </summary>
        public enum InvoiceType
        {
            SimplifiedInvoice = 1,
            StandaredInvoice = 2,
            SimplifiedDebitNote = 3,
            StandaredDebitNote = 4,
            SimplifiedCreditNote = 5,
            StandaredCreditNote = 6
        }
        private Zatca.EInvoice.SDK.Mode mode { get; set; } // To Guide To Send Invoice to Ministry as production Mode Or Normal Mode

        /// <summary>
        /// Returns "DONE" on success, otherwise an error text or status. It returns an empty string
        /// when _country is neither 6 nor 12, and "FAILD" when the test query yields no rows.
        /// Outside test mode, Serial must match at least one row and start with at least two
        /// characters, because row 0 and the first two characters are read without checks.
        /// </summary>
        public string PrepareInvoice(string Serial, bool _Test, int _TestType, int _country)
        {
            InvDT = new System.Data.DataTable();
            // Stays StandaredInvoice only if no branch below replaces it; both branches always
            // assign it.
            InvoiceType invoiceType = InvoiceType.StandaredInvoice;
            if (_Test)
            {
                // Test mode uses one constant row with fixed values instead of real data, e.g.
                // price 3, quantity 2, 15 percent tax, exchange rate 1 and payment_type 1. That
                // row has no serial, ID or invoiceold_no columns, so later reads of those columns
                // are guarded by _Test.
                DB.FillDT(ref InvDT, "SELECT GETDATE() [trx_date],3 [product_price_tax],2 [product_quantity],0 [discount],15 [tax_rate],1 [payment_type],6 [total],6.90 [net],0 [produc_disca],1 exchange_rate , '1234567890' IdentityNo, '4111111111' customerregno, '311111111111113' customertaxno,'1234' CustomerPartyBuildingNumber,'street' CustomerPartyStreetName,'city' CustomerPartyCityName,'12345' CustomerPartyPostalZone, 'عميل نقدي' customername, 'SAR' currency_code, 'منتج 1' product_name");
                if (InvDT.Rows.Count == 0) { SYS.ErrorMsgBox("Must add at least one tax invoice"); return "FAILD"; }
                // For example, _TestType 5 casts to SimplifiedCreditNote, and 7 to an undefined
                // value that GetInvoiceType maps to 388 and GetInvoiceTypeName to "0100000".
                invoiceType = (InvoiceType)_TestType;
            }
            else { 
                // product_price_tax is the unit price used later. When the price includes tax, the
                // discounted share of (price minus line discount) is divided by 1 plus the tax
                // rate, and the line discount and the invoice-discount share are added back.
                // Example: price 115, no line discount, discount/total 0.1, rate 15 gives
                // 0.9*115/1.15 + 0 + 0.1*115 = 90 + 11.5 = 101.5. Otherwise product_price is used
                // unchanged. tTax is the invoice's total tax from a database function.
                DB.FillDT(ref InvDT, "SELECT NV.*,IIF(NV.product_price_includes_tax=1,CONVERT(DECIMAL(18,9),((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca)))/(1+nv.tax_rate/100.00) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price_tax ,C.customerregno,C.customertaxno,C.CustomerPartyBuildingNumber,C.CustomerPartyStreetName,C.CustomerPartyCityName,C.CustomerPartyPostalZone,C.customername,CR.currency_code,P.product_name  ,DBO.TotalInvoiceTaxLocal(NV.serial) tTax FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id=NV.products_id LEFT JOIN tbl_customers_mst C ON C.customerid=NV.account_id LEFT JOIN tbl_currencies CR ON CR.ID=NV.currency_id WHERE serial=@serial ", new List<SqlParameter> { new SqlParameter("@serial", Serial) });
                // An "SI" prefix is treated as an invoice and any other prefix as a credit note,
                // so no real serial produces a debit note here.
                if (InvDT.Rows[0]["serial"].ToString().Substring(0, 2) == "SI")
                {
                    // A customer tax number of exactly 15 characters selects the standard kind,
                    // and any other length, including empty, selects simplified.
                    invoiceType = InvDT.Rows[0]["customertaxno"].ToString().Length == 15 ? InvoiceType.StandaredInvoice : InvoiceType.SimplifiedInvoice;
                }
                else {
                    invoiceType = InvDT.Rows[0]["customertaxno"].ToString().Length == 15 ? InvoiceType.StandaredCreditNote : InvoiceType.SimplifiedCreditNote;
                }                
            }            
            // Code 6 selects the path that builds a Zatca SDK invoice with SA country codes and
            // SAR currencies.
            if (_country == 6)
            {
                Zatca.EInvoice.SDK.Invoice zInvoice = new Zatca.EInvoice.SDK.Invoice();
                zInvoice.CompanyId = 1;
                zInvoice.BranchId = 1;
                if (_Test)
                {
                    // In test mode the invoice ID is the test type number, e.g. "5"; GenerateXML
                    // and SendInvoiceToZatca later use this ID as the serial when updating
                    // zatca_invoices.
                    zInvoice.ID = _TestType.ToString();
                }
                else
                {
                    zInvoice.ID = InvDT.Rows[0]["serial"].ToString();
                }
                // trx_date is parsed from its string form twice, once for the date and once for
                // the time, so it must parse under the current culture.
                zInvoice.IssueDate = DateTime.Parse(InvDT.Rows[0]["trx_date"].ToString()).ToString("yyyy-MM-dd");
                zInvoice.IssueTime = DateTime.Parse(InvDT.Rows[0]["trx_date"].ToString()).ToString("HH:mm:ss");
                // The id and name derive from the same enum value, and the name later decides
                // whether the customer party is filled and which submission API is used.
                zInvoice.invoiceTypeCode.id = GetInvoiceType(invoiceType);
                zInvoice.invoiceTypeCode.Name = GetInvoiceTypeName(invoiceType);
                zInvoice.DocumentCurrencyCode = "SAR";
                zInvoice.TaxCurrencyCode = "SAR";
                // Only debit notes (383) and credit notes (381) get a billing reference to an
                // earlier invoice.
                if (zInvoice.invoiceTypeCode.id == 383 || zInvoice.invoiceTypeCode.id == 381)
                {
                    if (_Test && _TestType > 2)
                    {
                        // Test types above 2 get a reference of "2" for even numbers and "1" for
                        // odd ones, e.g. 4 gives "2" and 5 gives "1".
                        zInvoice.billingReference.InvoiceDocumentReferenceID = _TestType % 2 == 0 ? "2" : "1";
                    }
                    else
                    {
                        // A stored invoiceold_no longer than one character is used; otherwise the
                        // note references its own serial.
                        zInvoice.billingReference.InvoiceDocumentReferenceID = InvDT.Rows[0]["invoiceold_no"].ToString().Length > 1 ? InvDT.Rows[0]["invoiceold_no"].ToString() : InvDT.Rows[0]["serial"].ToString(); 
                    }
                }
                System.Data.DataTable ZatcaDT = new System.Data.DataTable();
                // The first Tax_Seller row supplies seller data and credentials. The values copied
                // into the static Onboarding fields stay there for SendInvoiceToZatca and for the
                // other country path, which reads them without setting them.
                DB.FillDT(ref ZatcaDT, "SELECT * FROM Tax_Seller");
                // Get from Database                
                Onboarding.CSRData = ZatcaDT.Rows[0]["CSRData"].ToString();
                Onboarding.PrivateKey = ZatcaDT.Rows[0]["PrivateKey"].ToString();
                Onboarding.Certificate = ZatcaDT.Rows[0]["Certificate"].ToString();
                Onboarding.Publickey = ZatcaDT.Rows[0]["Publickey"].ToString(); 
                Onboarding.Secret = ZatcaDT.Rows[0]["Secret"].ToString();
                // zCategory must parse as an integer; SendInvoiceToZatca later maps it to a
                // submission mode.
                Onboarding.zCategory = int.Parse(ZatcaDT.Rows[0]["ZatcaCategory"].ToString()); 
                
                // PIH is the hash stored from the previous signed invoice. GenerateXML overwrites
                // it after each non-test invoice, so invoices chain only if they are generated one
                // after another in order.
                zInvoice.AdditionalDocumentReferencePIH.EmbeddedDocumentBinaryObject = ZatcaDT.Rows[0]["PIH"].ToString();
                if (_Test)
                {
                    // The counter value comes from the test type in test mode and from the row's
                    // numeric ID otherwise; both must parse as long.
                    zInvoice.AdditionalDocumentReferenceICV.UUID = long.Parse(_TestType.ToString()); 
                }
                else
                {
                    zInvoice.AdditionalDocumentReferenceICV.UUID = long.Parse(InvDT.Rows[0]["ID"].ToString());
                }
                // Both delivery dates are the transaction date.
                zInvoice.delivery.ActualDeliveryDate = DateTime.Parse(InvDT.Rows[0]["trx_date"].ToString()).ToString("yyyy-MM-dd"); ;
                zInvoice.delivery.LatestDeliveryDate = DateTime.Parse(InvDT.Rows[0]["trx_date"].ToString()).ToString("yyyy-MM-dd"); ;
                string PaymentMeans;
                // payment_type must be an integer; values 1 to 4 map to the payment means codes
                // below.
                switch (int.Parse(InvDT.Rows[0]["payment_type"].ToString()))
                {
                    case 1:
                        PaymentMeans = "10";
                        break;
                    case 2:
                        PaymentMeans = "30";
                        break;
                    case 3:
                        PaymentMeans = "48";
                        break;
                    case 4:
                        PaymentMeans = "42";
                        break;
                    default:
                        PaymentMeans = "";
                        break;
                }
                // An unmapped payment_type leaves an empty code, and then no payment means entry
                // is added at all.
                if (!string.IsNullOrEmpty(PaymentMeans))
                {
                    Zatca.EInvoice.SDK.PaymentMeans paymentMeans = new Zatca.EInvoice.SDK.PaymentMeans()
                    {
                        PaymentMeansCode = PaymentMeans,
                        InstructionNote = "Payment Notes"
                    };
                    zInvoice.paymentmeans.Add(paymentMeans);
                }


                // Seller identity comes from the Tax_Seller row with a fixed "CRN" scheme, and the
                // city name also fills the subdivision name.
                zInvoice.SupplierParty.partyIdentification.ID = ZatcaDT.Rows[0]["SupplierPartyID"].ToString();
                zInvoice.SupplierParty.partyIdentification.schemeID = "CRN";
                zInvoice.SupplierParty.postalAddress.StreetName = ZatcaDT.Rows[0]["SupplierPartyStreetName"].ToString();
                zInvoice.SupplierParty.postalAddress.BuildingNumber = ZatcaDT.Rows[0]["SupplierPartyBuildingNumber"].ToString();
                zInvoice.SupplierParty.postalAddress.CityName = ZatcaDT.Rows[0]["SupplierPartyCityName"].ToString();
                zInvoice.SupplierParty.postalAddress.PostalZone = ZatcaDT.Rows[0]["SupplierPartyPostalZone"].ToString();
                zInvoice.SupplierParty.postalAddress.CitySubdivisionName = ZatcaDT.Rows[0]["SupplierPartyCityName"].ToString();
                zInvoice.SupplierParty.postalAddress.country.IdentificationCode = "SA";
                zInvoice.SupplierParty.partyLegalEntity.RegistrationName = ZatcaDT.Rows[0]["SupplierPartyRegistrationName"].ToString();
                zInvoice.SupplierParty.partyTaxScheme.CompanyID = ZatcaDT.Rows[0]["SupplierPartyCompanyID"].ToString();
                // Buyer details are filled only when a customer tax number exists and the invoice
                // is not simplified ("0200000").
                if (!(InvDT.Rows[0]["customertaxno"].ToString() == "" || GetInvoiceTypeName(invoiceType) == "0200000"))
                {
                    // An IdentityNo of exactly 10 characters is sent with scheme "NAT"; any other
                    // length sends customerregno with scheme "CRN". Both lines test the same
                    // condition, so ID and scheme stay paired.
                    zInvoice.CustomerParty.partyIdentification.ID = InvDT.Rows[0]["IdentityNo"].ToString().Length != 10 ? InvDT.Rows[0]["customerregno"].ToString() : InvDT.Rows[0]["IdentityNo"].ToString();
                    zInvoice.CustomerParty.partyIdentification.schemeID = InvDT.Rows[0]["IdentityNo"].ToString().Length != 10 ? "CRN" : "NAT";  
                    zInvoice.CustomerParty.postalAddress.StreetName = InvDT.Rows[0]["CustomerPartyStreetName"].ToString();
                    zInvoice.CustomerParty.postalAddress.BuildingNumber = InvDT.Rows[0]["CustomerPartyBuildingNumber"].ToString();
                    zInvoice.CustomerParty.postalAddress.CityName = InvDT.Rows[0]["CustomerPartyCityName"].ToString();
                    zInvoice.CustomerParty.postalAddress.PostalZone = InvDT.Rows[0]["CustomerPartyPostalZone"].ToString(); ;
                    zInvoice.CustomerParty.postalAddress.CitySubdivisionName = InvDT.Rows[0]["CustomerPartyCityName"].ToString();
                    zInvoice.CustomerParty.postalAddress.country.IdentificationCode = "SA";
                    // An empty customer name is replaced by a fixed default name.
                    zInvoice.CustomerParty.partyLegalEntity.RegistrationName = InvDT.Rows[0]["customername"].ToString() == "" ? "عميل نقدي" : InvDT.Rows[0]["customername"].ToString();
                    zInvoice.CustomerParty.partyTaxScheme.CompanyID = InvDT.Rows[0]["customertaxno"].ToString();
                }
                // The document-level discount is converted with the header exchange rate, e.g.
                // discount 10 at rate 3.75 gives 37.5.
                decimal dInvoice_Discount = decimal.Parse(InvDT.Rows[0]["discount"].ToString()) * decimal.Parse(InvDT.Rows[0]["exchange_rate"].ToString());
                // A zero or negative discount adds no allowance. When added, it is fixed to
                // category S at 15 percent, whatever the lines' rates are.
                if (dInvoice_Discount > 0)
                {
                    Zatca.EInvoice.SDK.AllowanceCharge allowanceCharge = new Zatca.EInvoice.SDK.AllowanceCharge();
                    allowanceCharge.ChargeIndicator = false;
                    allowanceCharge.Amount = dInvoice_Discount;
                    allowanceCharge.AllowanceChargeReasonCode = "";
                    allowanceCharge.AllowanceChargeReason = "discount";
                    allowanceCharge.taxCategory.ID = "S";
                    allowanceCharge.taxCategory.Percent = 15;
                    zInvoice.allowanceCharges.Add(allowanceCharge);
                }
                // These totals are set to zero here, and no line adds to them in this method.
                zInvoice.legalMonetaryTotal.PayableRoundingAmount = 0;
                zInvoice.legalMonetaryTotal.PrepaidAmount = 0; 
                zInvoice.legalMonetaryTotal.PayableAmount = 0; 
                // One SDK invoice line per InvDT row, in row order.
                for (int R = 0; R < InvDT.Rows.Count; R++)
                {
                    Zatca.EInvoice.SDK.InvoiceLine invoiceLine = new Zatca.EInvoice.SDK.InvoiceLine();
                    invoiceLine.InvoiceQuantity = decimal.Parse(InvDT.Rows[R]["product_quantity"].ToString());
                    invoiceLine.item.Name = InvDT.Rows[R]["product_name"].ToString();
                    // A zero rate gives category Z with a fixed exemption reason code; any other
                    // rate gives S. In both cases the line's own rate is copied as the percent.
                    if (decimal.Parse(InvDT.Rows[R]["tax_rate"].ToString()) == 0)
                    {
                        invoiceLine.item.classifiedTaxCategory.ID = "Z";
                        invoiceLine.taxTotal.TaxSubtotal.taxCategory.ID = "Z";
                        invoiceLine.taxTotal.TaxSubtotal.taxCategory.TaxExemptionReasonCode = "VATEX-SA-HEA";
                        invoiceLine.taxTotal.TaxSubtotal.taxCategory.TaxExemptionReason = "Private healthcare to citizen";
                    }
                    else {
                        invoiceLine.item.classifiedTaxCategory.ID = "S";
                        invoiceLine.taxTotal.TaxSubtotal.taxCategory.ID = "S";
                    }
                    invoiceLine.item.classifiedTaxCategory.Percent = decimal.Parse(InvDT.Rows[R]["tax_rate"].ToString());
                    invoiceLine.taxTotal.TaxSubtotal.taxCategory.Percent = decimal.Parse(InvDT.Rows[R]["tax_rate"].ToString());
                    // The unit price is converted with the exchange rate of row 0, not the row's
                    // own rate; e.g. the test row gives 3 * 1 = 3.
                    invoiceLine.price.PriceAmount = decimal.Parse(InvDT.Rows[R]["product_price_tax"].ToString()) * decimal.Parse(InvDT.Rows[0]["exchange_rate"].ToString());

                    // A line discount above zero becomes a line allowance in converted currency,
                    // e.g. produc_disca 2 at rate 1 gives 2; zero adds nothing.
                    if (decimal.Parse(InvDT.Rows[R]["produc_disca"].ToString()) > 0)
                    {
                        Zatca.EInvoice.SDK.AllowanceCharge allowanceCharge = new Zatca.EInvoice.SDK.AllowanceCharge();
                        allowanceCharge.ChargeIndicator = false;
                        allowanceCharge.AllowanceChargeReason = "discount";
                        allowanceCharge.Amount = decimal.Parse(InvDT.Rows[R]["produc_disca"].ToString()) * decimal.Parse(InvDT.Rows[0]["exchange_rate"].ToString());
                        allowanceCharge.MultiplierFactorNumeric = 0;
                        allowanceCharge.BaseAmount = 0;
                        invoiceLine.allowanceCharges.Add(allowanceCharge);
                    }
                    zInvoice.InvoiceLines.Add(invoiceLine);
                }
                // The signing credentials come from the Onboarding values loaded above.
                zInvoice.cSIDInfo.CSR = Onboarding.CSRData;
                zInvoice.cSIDInfo.PrivateKey = Onboarding.PrivateKey;
                zInvoice.cSIDInfo.CertPem = Onboarding.Certificate;

                // GenerateXML decides whether the invoice is sent now (test) or only stored
                // (normal).
                return GenerateXML(zInvoice, _Test);
            }
            else if (_country == 12)
            {                
                /*assing data from your database*/
                JordonQR JOQR = new JordonQR();
                
                // Code 12 builds a jInvoice and posts it directly. It reads Onboarding.zCategory,
                // requestID, Publickey and Secret, and GlobalVariables.BaseUrl, none of which this
                // branch assigns, so they must already hold values before this path runs.
                jInvoice jInvoice = new jInvoice();
                // The header exchange rate converts every amount below; when it is zero, all
                // converted amounts become zero.
                decimal RInveroiceTotalExchange = decimal.Parse(InvDT.Rows[0]["exchange_rate"].ToString());                
                jInvoice.ID = InvDT.Rows[0]["serial"].ToString();
                jInvoice.UUID = InvDT.Rows[0]["ID"].ToString();
                jInvoice.IssueDate = DateTime.Parse(InvDT.Rows[0]["trx_date"].ToString());
                jInvoice.InvoiceTypeCode = new InvoiceTypeCode();
                // The type name depends on zCategory and on payment_type. With zCategory 1,
                // payment_type 2 gives "022" and anything else gives "012"; otherwise the names
                // are "021" and "011".
                if (Onboarding.zCategory == 1)
                {
                    jInvoice.InvoiceTypeCode.Name = int.Parse(InvDT.Rows[0]["payment_type"].ToString()) == 2 ? "022" : "012";
                }
                else
                {
                    jInvoice.InvoiceTypeCode.Name = int.Parse(InvDT.Rows[0]["payment_type"].ToString()) == 2 ? "021" : "011";
                }
                // Again only "SI" counts as an invoice; every other prefix gets "381".
                jInvoice.InvoiceTypeCode.Value = InvDT.Rows[0]["serial"].ToString().Substring(0, 2) == "SI" ? "388" : "381";
                jInvoice.Note = "";
                // Only "SR" serials get a reference to the original invoice, so another non-"SI"
                // prefix carries "381" without a reference.
                if (InvDT.Rows[0]["serial"].ToString().Substring(0, 2) == "SR")
                {
                    jInvoice.InvoiceDocumentReference = new InvoiceDocumentReference();
                    jInvoice.InvoiceDocumentReference.ID= InvDT.Rows[0]["invoiceold_no"].ToString();
                    // Both lookups query tbl_inventory by the old serial: first its ID, then its
                    // net. ExScalar's result for net must parse as a decimal.
                    jInvoice.InvoiceDocumentReference.UUID = DB.ExScalar("SELECT ID FROM tbl_inventory WHERE serial=@serial", new List<SqlParameter> { new SqlParameter("@serial", InvDT.Rows[0]["invoiceold_no"].ToString()) });
                    jInvoice.InvoiceDocumentReference.DocumentDescription = decimal.Parse(DB.ExScalar("SELECT net FROM tbl_inventory WHERE serial=@serial", new List<SqlParameter> { new SqlParameter("@serial", InvDT.Rows[0]["invoiceold_no"].ToString()) }));
                }
                jInvoice.AdditionalDocumentReference = new AdditionalDocumentReference();
                jInvoice.AdditionalDocumentReference.ID = "ICV";
                jInvoice.AdditionalDocumentReference.UUID = InvDT.Rows[0]["ID"].ToString();
                jInvoice.AccountingSupplierParty = new AccountingSupplierParty();
                jInvoice.AccountingSupplierParty.PartyTaxScheme = new PartyTaxScheme();
                // Seller tax number and name come from the first Sys_Setting row, not from
                // Tax_Seller.
                jInvoice.AccountingSupplierParty.PartyTaxScheme.CompanyID = SYS.Sys_Setting.Rows[0]["taxno"].ToString();
                jInvoice.AccountingSupplierParty.PartyLegalEntity = new PartyLegalEntity();
                jInvoice.AccountingSupplierParty.PartyLegalEntity.RegistrationName = SYS.Sys_Setting.Rows[0]["store_name"].ToString();
                jInvoice.AccountingCustomerParty = new AccountingCustomerParty();
                jInvoice.AccountingCustomerParty.PartyLegalEntity = new PartyLegalEntity();
                jInvoice.AccountingCustomerParty.PartyLegalEntity.RegistrationName = InvDT.Rows[0]["customername"].ToString();
                jInvoice.SellerSupplierParty = new SellerSupplierParty();
                jInvoice.SellerSupplierParty.ID = Onboarding.requestID;
                jInvoice.AllowanceCharge = new jAllowanceCharge();
                // The invoice discount is converted at the header rate, as in the Zatca path.
                jInvoice.AllowanceCharge.Amount= decimal.Parse(InvDT.Rows[0]["discount"].ToString()) * RInveroiceTotalExchange;
                jInvoice.TaxTotal = new InvoiceTaxTotal();
                // The total tax is taken unconverted from the tTax column computed by the row
                // query.
                jInvoice.TaxTotal.TaxAmount = decimal.Parse(InvDT.Rows[0]["tTax"].ToString());
                // Per-rate tax subtotals are built only for "SR" serials; other invoices leave
                // TaxSubtotal unset.
                if (InvDT.Rows[0]["serial"].ToString().Substring(0, 2) == "SR")
                {
                    jInvoice.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();
                    System.Data.DataTable SubTotalDT = new System.Data.DataTable();
                    // The query first takes discount/total from one row as the discount rate d (0
                    // when total is 0). Per taxed line, taxable = (1-d)*(price minus line
                    // discount)*quantity, divided by 1 plus the rate when the price includes tax,
                    // and tax = rate/100 of that. It sums per tax name, rate and exchange rate.
                    // Example: price 115 incl. tax, no discounts, quantity 1, rate 15 gives
                    // taxable 100 and tax 15. Rows with tax 0 or less are excluded.
                    DB.FillDT(ref SubTotalDT, "DECLARE @DiscountRate decimal(18,9)=0; SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; SELECT tax_rate,SUM(TaxableAmount) TaxableAmount,SUM(total_tax) total_tax FROM( SELECT T.Name, NV.tax_rate,NV.exchange_rate, (NV.tax_rate/ 100 * (((1 - @DiscountRate) * (nv.product_price - NV.produc_disca) ) / IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax ,((((1 - @DiscountRate) * (nv.product_price - NV.produc_disca) ) / IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) TaxableAmount FROM tbl_inventory NV LEFT JOIN tbl_tax T ON T.ID = NV.tax WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate,G.exchange_rate ; ", new List<SqlParameter> { new SqlParameter("@serial" ,InvDT.Rows[0]["serial"].ToString()) });
                    for (int i = 0; i < SubTotalDT.Rows.Count; i++)
                    {
                        TaxSubtotal taxSubtotal = new TaxSubtotal();
                        taxSubtotal.TaxableAmount = decimal.Parse(SubTotalDT.Rows[i]["TaxableAmount"].ToString());
                        taxSubtotal.TaxAmount = decimal.Parse(SubTotalDT.Rows[i]["total_tax"].ToString());
                        taxSubtotal.TaxCategory = new TaxCategory();
                        // A subtotal with positive tax is category S and otherwise Z.
                        taxSubtotal.TaxCategory.ID = taxSubtotal.TaxAmount > 0 ? "S" : "Z";
                        taxSubtotal.TaxCategory.Percent = decimal.Parse(SubTotalDT.Rows[i]["tax_rate"].ToString());
                        jInvoice.TaxTotal.TaxSubtotal.Add(taxSubtotal);
                    }
                }
                jInvoice.LegalMonetaryTotal = new LegalMonetaryTotal();
                // Example: net 115, discount 0, tTax 15 and rate 1 give (115 + 0 - 15) * 1 = 100.
                // This value is also the divisor for each line's discount rate below.
                jInvoice.LegalMonetaryTotal.TaxExclusiveAmount = (decimal.Parse(InvDT.Rows[0]["net"].ToString()) + decimal.Parse(InvDT.Rows[0]["discount"].ToString()) - jInvoice.TaxTotal.TaxAmount) * RInveroiceTotalExchange;
                // Tax-inclusive and payable amounts both equal the converted net.
                jInvoice.LegalMonetaryTotal.TaxInclusiveAmount = decimal.Parse(InvDT.Rows[0]["net"].ToString()) * RInveroiceTotalExchange;
                jInvoice.LegalMonetaryTotal.AllowanceTotalAmount = decimal.Parse(InvDT.Rows[0]["discount"].ToString()) * RInveroiceTotalExchange;
                jInvoice.LegalMonetaryTotal.PayableAmount = decimal.Parse(InvDT.Rows[0]["net"].ToString()) * RInveroiceTotalExchange;
                decimal RInvoiceTotal = 0;
                jInvoice.InvoiceLines = new List<jInvoiceLine>();
                // One jInvoiceLine per InvDT row.
                for (int i = 0; i < InvDT.Rows.Count; i++)
                {
                    jInvoiceLine invoiceLine = new jInvoiceLine();
                    // The unit amount is the tax-adjusted price minus the line discount, before
                    // conversion.
                    decimal RInvoiceLineTotal = decimal.Parse(InvDT.Rows[i]["product_price_tax"].ToString()) - decimal.Parse(InvDT.Rows[i]["produc_disca"].ToString());
                    decimal RInvoiceLineTotalQuntity = decimal.Parse(InvDT.Rows[i]["product_quantity"].ToString());
                    // The row's discount, converted, divided by the tax-exclusive total; it is
                    // zero when that total is zero, which avoids dividing by zero.
                    decimal Rdiscount_rate = jInvoice.LegalMonetaryTotal.TaxExclusiveAmount == 0 ? 0 : (decimal.Parse(InvDT.Rows[i]["discount"].ToString()) * RInveroiceTotalExchange / jInvoice.LegalMonetaryTotal.TaxExclusiveAmount);
                    // Example: unit 50, no line discount, quantity 2, discount 10, tax-exclusive
                    // total 100, rate 1 gives r = 0.1 and (50 - 5) * 2 * 1 = 90.
                    decimal InvoiceLineTotal = (RInvoiceLineTotal - Rdiscount_rate * RInvoiceLineTotal) * RInvoiceLineTotalQuntity * RInveroiceTotalExchange;
                    invoiceLine.ID = InvDT.Rows[i]["products_id"].ToString();
                    invoiceLine.InvoicedQuantity = RInvoiceLineTotalQuntity;
                    invoiceLine.LineExtensionAmount = InvoiceLineTotal;
                    invoiceLine.TaxTotal = new InvoiceLineTaxTotal();
                    // Continuing the example at 15 percent, tax is 90 * 15 / 100 = 13.5, and the
                    // next line sets RoundingAmount to 90 + 13.5 = 103.5.
                    invoiceLine.TaxTotal.TaxAmount = (InvoiceLineTotal * decimal.Parse(InvDT.Rows[i]["tax_rate"].ToString()) / 100);
                    invoiceLine.TaxTotal.RoundingAmount = invoiceLine.LineExtensionAmount + invoiceLine.TaxTotal.TaxAmount;
                    invoiceLine.TaxTotal.TaxSubtotal = new TaxSubtotal();
                    invoiceLine.TaxTotal.TaxSubtotal.TaxableAmount = invoiceLine.LineExtensionAmount;
                    invoiceLine.TaxTotal.TaxSubtotal.TaxAmount = invoiceLine.TaxTotal.TaxAmount;
                    invoiceLine.TaxTotal.TaxSubtotal.TaxCategory = new TaxCategory();
                    // Category follows the computed tax: S when positive, Z otherwise.
                    invoiceLine.TaxTotal.TaxSubtotal.TaxCategory.ID = invoiceLine.TaxTotal.TaxAmount > 0 ? "S" : "Z";
                    invoiceLine.TaxTotal.TaxSubtotal.TaxCategory.Percent = decimal.Parse(InvDT.Rows[i]["tax_rate"].ToString());
                    invoiceLine.Item = new Item();
                    invoiceLine.Item.Name = InvDT.Rows[i]["product_name"].ToString();
                    invoiceLine.Price = new Price();
                    // Price is the converted unit amount (50 in the example), and its allowance is
                    // r * price * quantity = 0.1 * 50 * 2 = 10.
                    invoiceLine.Price.PriceAmount = RInvoiceLineTotal * RInveroiceTotalExchange;
                    invoiceLine.Price.AllowanceCharge = new jAllowanceCharge();
                    invoiceLine.Price.AllowanceCharge.Amount = Rdiscount_rate * invoiceLine.Price.PriceAmount * RInvoiceLineTotalQuntity;
                    RInvoiceTotal += invoiceLine.Price.PriceAmount * invoiceLine.InvoicedQuantity;
                    jInvoice.InvoiceLines.Add(invoiceLine);
                }
                jInvoiceReportingRequest Invoice = new jInvoiceReportingRequest();                
                // The request carries the jInvoice as encoded by JordonQR.EncodedInvoice.
                Invoice.invoice = JOQR.EncodedInvoice(jInvoice);
                string result = "";
                // The client is disposed when this block ends, and the calls inside block on
                // .Result until the response arrives.
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    // The base address comes from the SDK's static BaseUrl, which
                    // SendInvoiceToZatca assigns. A relative JoFotaraUrl resolves against it, and
                    // an absolute one is used as is.
                    httpClient.BaseAddress = new Uri(Zatca.EInvoice.SDK.GlobalVariables.BaseUrl);
                    httpClient.DefaultRequestHeaders.Accept.Clear();
                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    // The credentials are sent as headers: Client-Id is the stored public key and
                    // Secret-Key the stored secret.
                    httpClient.DefaultRequestHeaders.Add("Client-Id", Onboarding.Publickey);
                    httpClient.DefaultRequestHeaders.Add("Secret-Key", Onboarding.Secret); 
                    // This sets the protocol list process-wide, not just for this client.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                    var content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(Invoice), System.Text.Encoding.UTF8, "application/json");                
                    var response= httpClient.PostAsync(Properties.Settings.Default.JoFotaraUrl,content).Result;
                    var responseContent = response.Content.ReadAsStringAsync().Result;
                    jInvoiceResult Result = new jInvoiceResult();
                    // With a success status, only EINV_STATUS "SUBMITTED" marks the invoice
                    // reported; any other status collects the listed errors as the result.
                    if (response.IsSuccessStatusCode)
                    {
                        Result = Newtonsoft.Json.JsonConvert.DeserializeObject<jInvoiceResult>(responseContent);
                        if (Result.EINV_STATUS == "SUBMITTED")
                        {
                            // Stores the service's QR code and signed invoice against the serial,
                            // and writes the error count into ErrorMessage.
                            DB.ExNonQuery(@"UPDATE zatca_invoices SET QRCode=@QRCode,EncodedInvoice=@EncodedInvoice,UUID=@UUID,InvoiceTypeName=@InvoiceTypeName, REPORTED=1, ReportDate=GETDATE(), ErrorMessage=@ErrorMessage WHERE serial=@serial;", new List<SqlParameter> {
                                new SqlParameter("@serial", jInvoice.ID),
                                new SqlParameter("@QRCode", Result.EINV_QR),
                                new SqlParameter("@EncodedInvoice", Result.EINV_SINGED_INVOICE),
                                new SqlParameter("@UUID", jInvoice.UUID),
                                new SqlParameter("@InvoiceTypeName", jInvoice.InvoiceTypeCode.Name),
                                new SqlParameter("@ErrorMessage", Result.EINV_RESULTS.Errors.Count)
                            });
                            result = "DONE";
                        }
                        else
                        {
                            // Errors are appended without separators.
                            foreach (var item in Result.EINV_RESULTS.Errors) { result += item.ToString(); }
                            DB.ExNonQuery(@"UPDATE zatca_invoices SET ErrorMessage=@ErrorMessage WHERE serial=@serial;", new List<SqlParameter> { new SqlParameter("@serial", jInvoice.ID), new SqlParameter("@ErrorMessage", result) });
                        }
                    }
                    else
                    {  
                        // On an HTTP failure, the error text falls back in steps: listed errors if
                        // present, otherwise the raw body, and the status code name when the body
                        // deserializes to null.
                        Result = Newtonsoft.Json.JsonConvert.DeserializeObject<jInvoiceResult>(responseContent);
                        if (Result != null)
                        {
                            if(Result.EINV_RESULTS != null)
                            foreach (var item in Result.EINV_RESULTS.Errors) { result += item.ToString(); }
                            else { result = responseContent; }
                        }
                        else { result = response.StatusCode.ToString(); }                     
                        // Both failure cases record the same text in ErrorMessage and return it,
                        // leaving REPORTED unchanged.
                        DB.ExNonQuery(@"UPDATE zatca_invoices SET ErrorMessage=@ErrorMessage WHERE serial=@serial;", new List<SqlParameter> { new SqlParameter("@serial", jInvoice.ID), new SqlParameter("@ErrorMessage", result) });
                    }
                }
                return result;
            }
            return "";
        }
        /// <summary>
        /// Exceptions from the SDK are caught and returned as text, so callers see every outcome as
        /// a string. A validation failure is stored and returned. Otherwise test invoices are
        /// submitted immediately, while normal ones are stored, advance the PIH chain and return
        /// "DONE" without being sent.
        /// </summary>
        private string GenerateXML(Zatca.EInvoice.SDK.Invoice zInvoice,bool _Test)
        {
            Zatca.EInvoice.SDK.Result result = new Zatca.EInvoice.SDK.Result();

            try
            {
                Zatca.EInvoice.SDK.UBLXML ublXML = new Zatca.EInvoice.SDK.UBLXML();
                // The SDK writes its files under the application's base directory and reports the
                // signed file's full path in the result.
                result = ublXML.GenerateInvoiceXML(zInvoice, AppDomain.CurrentDomain.BaseDirectory);
            }
            catch (Exception ex)
            {
                // The inner exception is appended by its ToString form, which is empty when there
                // is none.
                return ex.Message + "\n\n" + ex.InnerException;
            }
            if (!result.IsValid)
            {
                // Only the error text is recorded; no hash, PIH or QR code is stored for an
                // invalid invoice.
                DB.ExNonQuery("UPDATE zatca_invoices SET ErrorMessage=@ErrorMessage WHERE serial=@serial;", new List<SqlParameter> { new SqlParameter("@serial", zInvoice.ID), new SqlParameter("@ErrorMessage", result.ErrorMessage) });
                return result.ErrorMessage;
            }
            else
            {
                // The signed XML is read before either branch, but only the stored copy in the
                // normal branch uses these bytes.
                byte[] singedXMLinByte = System.IO.File.ReadAllBytes(result.SingedXMLFileNameFullPath);
                if (_Test) // To Send Test Case Invoices 
                {
                    // Test cases skip the database save and PIH update, so they never advance the
                    // chain that real invoices use.
                    return SendInvoiceToZatca(zInvoice.ID, result.EncodedInvoice, result.InvoiceHash, result.UUID, zInvoice.invoiceTypeCode.Name, true);
                }
                else {
                    // Both statements run in one batch. The second sets PIH on every Tax_Seller
                    // row to this invoice's hash, and the next PrepareInvoice call embeds that
                    // hash.
                    DB.ExNonQuery("UPDATE zatca_invoices SET InvoiceHash=@InvoiceHash,QRCode=@QRCode,SingedXML=@SingedXML,EncodedInvoice=@EncodedInvoice,UUID=@UUID,InvoiceTypeName=@InvoiceTypeName,ReferencePIH=@ReferencePIH WHERE serial=@serial; UPDATE Tax_Seller SET PIH=@InvoiceHash", new List<SqlParameter> {
                    new SqlParameter("@serial", zInvoice.ID),
                    new SqlParameter("@InvoiceHash",result.InvoiceHash),
                    new SqlParameter("@QRCode",result.QRCode),
                    new SqlParameter("@SingedXML", singedXMLinByte),
                    new SqlParameter("@EncodedInvoice",result.EncodedInvoice),
                    new SqlParameter("@UUID", result.UUID),
                    new SqlParameter("@InvoiceTypeName", zInvoice.invoiceTypeCode.Name),
                    new SqlParameter("@ReferencePIH", result.PIH)
                    });
                    // The folder is the part of the signed file path before the first separator
                    // followed by "Signed". For example, C:\app\Out\Signed\x.xml gives C:\app\Out.
                    // A path without that segment makes IndexOf return -1 and Substring throw.
                    string Foldername = result.SingedXMLFileNameFullPath.Substring(0, result.SingedXMLFileNameFullPath.IndexOf(System.IO.Path.DirectorySeparatorChar + "Signed"));
                    // Clearing comes after the database save, so the signed XML is already stored
                    // as bytes before its file is deleted.
                    clearFolder(Foldername);
                }

                return "DONE";
            }
            
        }
        /// <summary>
        /// Deletes every file in the folder and, recursively, in all subfolders. The folders
        /// themselves stay in place.
        /// </summary>
        private void clearFolder(string FolderName)
        {
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(FolderName);

            foreach (System.IO.FileInfo fi in dir.GetFiles())
            {
                fi.Delete();
            }

            foreach (System.IO.DirectoryInfo di in dir.GetDirectories())
            {
                clearFolder(di.FullName);
            }
        }
        /// <summary>
        /// Chooses a submission API from the Onboarding mode and the invoice type name, records the
        /// outcome in zatca_invoices under serial, and returns the service's status or error text.
        /// </summary>
        public string SendInvoiceToZatca(string serial,string EncodedInvoice,string InvoiceHash,string UUID,string InvoiceTypeName,bool SendTest = false)
        {
            Zatca.EInvoice.SDK.InvoiceReportingRequest request = new Zatca.EInvoice.SDK.InvoiceReportingRequest();
            request.invoice = EncodedInvoice;
            request.invoiceHash = InvoiceHash;
            request.uuid = UUID;
            // zCategory is compared with the SDK mode enum's integer values; any value that
            // matches neither Production nor Developemnt falls back to Simulation.
            if (Onboarding.zCategory == (int)Zatca.EInvoice.SDK.Mode.Production) mode = Zatca.EInvoice.SDK.Mode.Production; else if (Onboarding.zCategory == (int)Zatca.EInvoice.SDK.Mode.Developemnt) mode = Zatca.EInvoice.SDK.Mode.Developemnt; else mode = Zatca.EInvoice.SDK.Mode.Simulation;

            // Sets the SDK's static base URL, which the other country path in PrepareInvoice also
            // reads.
            Zatca.EInvoice.SDK.GlobalVariables.BaseUrl = Properties.Settings.Default.ZatcaUrl;
            Zatca.EInvoice.SDK.ApiRequestLogic request1 = new Zatca.EInvoice.SDK.ApiRequestLogic(mode);

            // The non-short-circuit | evaluates both operands; either Simulation mode or a test
            // send uses the compliance API.
            if (mode == Zatca.EInvoice.SDK.Mode.Simulation | SendTest)
            {
                Zatca.EInvoice.SDK.InvoiceReportingResponse response1 = request1.CallComplianceInvoiceAPI(Onboarding.Publickey, Onboarding.Secret, request);
                if (response1.IsSuccess)
                {
                    DB.ExNonQuery("UPDATE zatca_invoices SET REPORTED=1,ErrorMessage=@ErrorMessage,ReportDate=GETDATE() WHERE serial=@serial;", new List<SqlParameter> {
                    new SqlParameter("@serial", serial), new SqlParameter("@ErrorMessage", response1.WarningMessage??"") });
                    // Both status strings are concatenated, and either may be empty or null.
                    return response1.ReportingStatus + response1.ClearanceStatus;
                }
                else
                {
                    // A failure records the error and ReportDate but leaves REPORTED unchanged.
                    DB.ExNonQuery("UPDATE zatca_invoices SET ErrorMessage=@ErrorMessage,ReportDate=GETDATE() WHERE serial=@serial;", new List<SqlParameter> {
                    new SqlParameter("@serial", serial), new SqlParameter("@ErrorMessage", response1.ErrorMessage??"")});
                    return response1.ErrorMessage;
                }
            }
            else
            {
                // Standard invoices ("0100000") go to clearance, and all other type names go to
                // reporting.
                if (InvoiceTypeName == "0100000")
                {
                    Zatca.EInvoice.SDK.InvoiceClearanceResponse response1 = request1.CallClearanceAPI(Onboarding.Publickey, Onboarding.Secret, request);
                    if (response1.IsSuccess)
                    {
                        DB.ExNonQuery("UPDATE zatca_invoices SET REPORTED=1,ErrorMessage=@ErrorMessage,ReportDate=GETDATE() WHERE serial=@serial;", new List<SqlParameter> {
                    new SqlParameter("@serial", serial), new SqlParameter("@ErrorMessage", response1.WarningMessage??"") });
                        // On success, warnings (or an empty string) are written into ErrorMessage
                        // and REPORTED is set to 1.
                        return response1.ClearanceStatus;
                    }
                    else
                    {
                        DB.ExNonQuery("UPDATE zatca_invoices SET ErrorMessage=@ErrorMessage,ReportDate=GETDATE() WHERE serial=@serial;", new List<SqlParameter> {
                    new SqlParameter("@serial", serial), new SqlParameter("@ErrorMessage", response1.ErrorMessage??"")});
                        return response1.ErrorMessage;
                    }
                }
                else
                {
                    // Simplified invoices follow the same success and failure recording as
                    // clearance, but return the reporting status.
                    Zatca.EInvoice.SDK.InvoiceReportingResponse response1 = request1.CallReportingAPI(Onboarding.Publickey, Onboarding.Secret, request);
                    if (response1.IsSuccess)
                    {
                        DB.ExNonQuery("UPDATE zatca_invoices SET REPORTED=1,ErrorMessage=@ErrorMessage,ReportDate=GETDATE() WHERE serial=@serial;", new List<SqlParameter> {
                    new SqlParameter("@serial", serial), new SqlParameter("@ErrorMessage", response1.WarningMessage??"") });
                        return response1.ReportingStatus;
                    }
                    else
                    {
                        DB.ExNonQuery("UPDATE zatca_invoices SET ErrorMessage=@ErrorMessage,ReportDate=GETDATE() WHERE serial=@serial;", new List<SqlParameter> { 
                        new SqlParameter("@serial", serial), new SqlParameter("@ErrorMessage", response1.ErrorMessage??"")});
                        return response1.ErrorMessage;
                    }
                }
            }
        }
        /// <summary>
        /// Maps the invoice kind to its numeric type code: invoices 388, debit notes 383, credit
        /// notes 381.
        /// </summary>
        private int GetInvoiceType(InvoiceType invoiceType)
        {
            // Any value outside the enum, such as a cast test number 7, keeps 388.
            int _Type = 388; //Standard
            if (invoiceType == InvoiceType.SimplifiedInvoice || invoiceType == InvoiceType.StandaredInvoice)
                _Type = 388;
            else if (invoiceType == InvoiceType.SimplifiedDebitNote || invoiceType == InvoiceType.StandaredDebitNote)
                _Type = 383;
            else if (invoiceType == InvoiceType.SimplifiedCreditNote || invoiceType == InvoiceType.StandaredCreditNote)
                _Type = 381;
            return _Type;
        }
        /// <summary>
        /// Maps the invoice kind to its type name: standard kinds "0100000", simplified kinds
        /// "0200000". An undefined enum value keeps the "0100000" default.
        /// </summary>
        public string GetInvoiceTypeName(InvoiceType invoiceType)
        {
            string typeName = "0100000"; //Standard
            if (invoiceType == InvoiceType.StandaredInvoice || invoiceType == InvoiceType.StandaredDebitNote || invoiceType == InvoiceType.StandaredCreditNote)
                typeName = "0100000";
            else if (invoiceType == InvoiceType.SimplifiedInvoice || invoiceType == InvoiceType.SimplifiedDebitNote|| invoiceType == InvoiceType.SimplifiedCreditNote)
                typeName = "0200000";
            return typeName;
        }
    }
}
