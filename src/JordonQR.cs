/*
 * Builds the invoice as an XElement tree from small static factories: A makes a cac aggregate
 * element, B a cbc leaf element, M a cbc amount carrying a currencyID attribute, and Discount and
 * Sub the repeated allowance and tax-subtotal blocks. EncodedInvoice nests them in the order they
 * are written out, then serialises and base64-encodes the result, keeping no state between calls.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace EvsaNex
{
    // Encodes a jInvoice as the JoFotara portal takes it: UBL 2.1 invoice XML, base64.
    public class JordonQR
    {
        static readonly XNamespace inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2", cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2",
            cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        static XElement A(string n, params object[] c) => new XElement(cac + n, c);
        /// <summary>
        /// Decimals get invariant formatting with three to nine decimals, so 10m gives 10.000 and
        /// 0.1234567m gives 0.1234567; other values pass through unchanged, and a null value leaves
        /// the element empty.
        /// </summary>
        static XElement B(string n, object v, params object[] a) => new XElement(cbc + n, a, v is decimal d ? d.ToString("0.000######", CultureInfo.InvariantCulture) : v);
        static XElement M(string n, decimal v) => B(n, v, new XAttribute("currencyID", "JO"));
        /// <summary>
        /// A fixed discount block with ChargeIndicator false, reused for the invoice-level
        /// allowance and for each line price.
        /// </summary>
        static XElement Discount(decimal v) => A("AllowanceCharge", B("ChargeIndicator", "false"), B("AllowanceChargeReason", "discount"), M("Amount", v));
        /// <summary>
        /// One tax subtotal: taxable and tax amounts, then the category ID and percent under the
        /// VAT scheme.
        /// </summary>
        static XElement Sub(TaxSubtotal s) => A("TaxSubtotal", M("TaxableAmount", s.TaxableAmount), M("TaxAmount", s.TaxAmount),
            A("TaxCategory", B("ID", s.TaxCategory.ID, new XAttribute("schemeAgencyID", "6"), new XAttribute("schemeID", "UN/ECE 5305")), B("Percent", s.TaxCategory.Percent),
                A("TaxScheme", B("ID", "VAT", new XAttribute("schemeAgencyID", "6"), new XAttribute("schemeID", "UN/ECE 5153")))));

        public string EncodedInvoice(jInvoice i)
        {
            // XElement drops null content, so BillingReference appears only when
            // InvoiceDocumentReference is set and TaxSubtotal may be absent; the currency codes
            // default to JOD and the supplier country to JO. AllowanceCharge, TaxTotal,
            // LegalMonetaryTotal, InvoiceLines and each line's parts are read without null checks
            // and must be set. Each line carries its quantity in unit PCE, its own tax total with
            // a rounding amount, and a price with its discount.
            XElement x = new XElement(inv + "Invoice", new XAttribute(XNamespace.Xmlns + "cac", cac), new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                B("ProfileID", "reporting:1.0"), B("ID", i.ID), B("UUID", i.UUID), B("IssueDate", i.IssueDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                B("InvoiceTypeCode", i.InvoiceTypeCode.Value, new XAttribute("name", i.InvoiceTypeCode.Name)), B("Note", i.Note),
                B("DocumentCurrencyCode", i.DocumentCurrencyCode ?? "JOD"), B("TaxCurrencyCode", i.TaxCurrencyCode ?? "JOD"),
                i.InvoiceDocumentReference == null ? null : A("BillingReference", A("InvoiceDocumentReference", B("ID", i.InvoiceDocumentReference.ID),
                    B("UUID", i.InvoiceDocumentReference.UUID), B("DocumentDescription", i.InvoiceDocumentReference.DocumentDescription))),
                A("AdditionalDocumentReference", B("ID", i.AdditionalDocumentReference.ID), B("UUID", i.AdditionalDocumentReference.UUID)),
                A("AccountingSupplierParty", A("Party", A("PostalAddress", A("Country", B("IdentificationCode", i.AccountingSupplierParty.PostalAddress?.Country?.IdentificationCode ?? "JO"))),
                    A("PartyTaxScheme", B("CompanyID", i.AccountingSupplierParty.PartyTaxScheme.CompanyID), A("TaxScheme", B("ID", "VAT"))),
                    A("PartyLegalEntity", B("RegistrationName", i.AccountingSupplierParty.PartyLegalEntity.RegistrationName)))),
                A("AccountingCustomerParty", A("Party", A("PartyLegalEntity", B("RegistrationName", i.AccountingCustomerParty.PartyLegalEntity.RegistrationName)))),
                A("SellerSupplierParty", A("Party", A("PartyIdentification", B("ID", i.SellerSupplierParty.ID)))),
                Discount(i.AllowanceCharge.Amount),
                A("TaxTotal", M("TaxAmount", i.TaxTotal.TaxAmount), i.TaxTotal.TaxSubtotal?.Select(Sub)),
                A("LegalMonetaryTotal", M("TaxExclusiveAmount", i.LegalMonetaryTotal.TaxExclusiveAmount), M("TaxInclusiveAmount", i.LegalMonetaryTotal.TaxInclusiveAmount),
                    M("AllowanceTotalAmount", i.LegalMonetaryTotal.AllowanceTotalAmount), M("PayableAmount", i.LegalMonetaryTotal.PayableAmount)),
                i.InvoiceLines.Select(l => A("InvoiceLine", B("ID", l.ID), B("InvoicedQuantity", l.InvoicedQuantity, new XAttribute("unitCode", "PCE")), M("LineExtensionAmount", l.LineExtensionAmount),
                    A("TaxTotal", M("TaxAmount", l.TaxTotal.TaxAmount), M("RoundingAmount", l.TaxTotal.RoundingAmount), Sub(l.TaxTotal.TaxSubtotal)),
                    A("Item", B("Name", l.Item.Name)), A("Price", M("PriceAmount", l.Price.PriceAmount), Discount(l.Price.AllowanceCharge.Amount)))));
            // XElement.ToString emits no XML declaration, so one is prepended; DisableFormatting
            // keeps indentation whitespace out of the text before the UTF-8 bytes are
            // base64-encoded.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + x.ToString(SaveOptions.DisableFormatting)));
        }
    }
}
