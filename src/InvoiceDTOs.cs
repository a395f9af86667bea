/*
 * Property-only types that model an invoice and the result of reporting it. jInvoice is the root:
 * it holds header fields, supplier, customer and seller parties, one allowance or charge, tax
 * totals, monetary totals and a list of lines, and each line has its own tax total, item and
 * price. jInvoiceReportingRequest carries an invoice as a single string. jInvoiceResult pairs
 * status, QR and signed-invoice strings with an EinvResult of info, warnings and errors. No type
 * sets defaults, so every reference and list property is null until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace EvsaNex
{
    public class jInvoice
    {
        public string ID { get; set; }
        public string UUID { get; set; }
        public DateTime IssueDate { get; set; }

        public InvoiceTypeCode InvoiceTypeCode { get; set; }
        public string Note { get; set; }
        public string DocumentCurrencyCode { get; set; }
        public string TaxCurrencyCode { get; set; }

        public InvoiceDocumentReference InvoiceDocumentReference { get; set; }
        public AdditionalDocumentReference AdditionalDocumentReference { get; set; }

        public AccountingSupplierParty AccountingSupplierParty { get; set; }
        public AccountingCustomerParty AccountingCustomerParty { get; set; }
        public SellerSupplierParty SellerSupplierParty { get; set; }

        /// <summary>
        /// Only one invoice-level allowance or charge fits here, unlike the list used for tax
        /// subtotals.
        /// </summary>
        public jAllowanceCharge AllowanceCharge { get; set; }

        public InvoiceTaxTotal TaxTotal { get; set; }

        public LegalMonetaryTotal LegalMonetaryTotal { get; set; }

        /// <summary>
        /// Null until assigned, so code that iterates the lines must create or check the list
        /// first.
        /// </summary>
        public List<jInvoiceLine> InvoiceLines { get; set; }
        public string SingedXML { get; set; }
    }

    public class InvoiceTypeCode
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
    public class InvoiceDocumentReference
    {
        public string ID { get; set; }
        public string UUID { get; set; }
        public decimal DocumentDescription { get; set; }

    }
    public class AdditionalDocumentReference
    {
        public string ID { get; set; }
        public string UUID { get; set; }
    }

    public class AccountingSupplierParty
    {
        public PostalAddress PostalAddress { get; set; }
        public PartyTaxScheme PartyTaxScheme { get; set; }
        public PartyLegalEntity PartyLegalEntity { get; set; }
    }
    public class PostalAddress
    {
        /// <summary>
        /// Stored as an int, so a postal zone written with leading zeros keeps only its numeric
        /// value.
        /// </summary>
        public int PostalZone { get; set; }
        public string CountrySubentityCode { get; set; }
        public Country Country { get; set; }
    }
    public class Country
    {
        public string IdentificationCode { get; set; }
    }
    public class PartyTaxScheme
    {
        public string CompanyID { get; set; }
    }
    public class PartyLegalEntity
    {
        public string RegistrationName { get; set; }
    }
    public class CustomerPartyIdentification
    {

        public string schemeID { get; set; }
    }
    public class SellerSupplierParty
    {
        public string ID { get; set; }
    }

    public class jAllowanceCharge
    {
        public bool ChargeIndicator { get; set; }
        public string AllowanceChargeReason { get; set; }
        public decimal Amount { get; set; }
    }
    public class InvoiceTaxTotal
    {
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// The invoice-level tax total holds a list of subtotals, while each line's
        /// InvoiceLineTaxTotal holds a single TaxSubtotal.
        /// </summary>
        public List<TaxSubtotal> TaxSubtotal { get; set; }
    }
    public class jInvoiceLine
    {
        public string ID { get; set; }
        public decimal InvoicedQuantity { get; set; }
        public decimal LineExtensionAmount { get; set; }

        public InvoiceLineTaxTotal TaxTotal { get; set; }
        public Item Item { get; set; }

        public Price Price { get; set; }
    }
    public class InvoiceLineTaxTotal
    {
        public decimal TaxAmount { get; set; }
        public decimal RoundingAmount { get; set; }

        public TaxSubtotal TaxSubtotal { get; set; }
    }
    public class TaxCategory
    {
        public string ID { get; set; }
        public decimal Percent { get; set; }
    }
    public class Item
    {
        public string Name { get; set; }
    }
    public class Price
    {
        public decimal PriceAmount { get; set; }
        /// <summary>
        /// A price can carry its own allowance or charge, of the same type as the one on the
        /// invoice.
        /// </summary>
        public jAllowanceCharge AllowanceCharge { get; set; }
    }
    public class jInvoiceReportingRequest
    {
        public string invoice { get; set; }
        /// <summary>
        /// Does nothing beyond the implicit default, so invoice starts as null.
        /// </summary>
        public jInvoiceReportingRequest() { }
    }
    public class EinvResult
    {
        public string Status { get; set; }
        public List<EinvInfo> Info { get; set; }
        /// <summary>
        /// Warnings and Errors hold plain objects, so callers must cast entries before reading any
        /// field.
        /// </summary>
        public List<object> Warnings { get; set; }
        public List<object> Errors { get; set; }
    }

    public class EinvInfo
    {
        public string Type { get; set; }
        public string Status { get; set; }
        public string EinvCode { get; set; }
        public string EinvCategory { get; set; }
        public string EinvMessage { get; set; }
    }
    public class AccountingCustomerParty
    {
        /// <summary>
        /// The customer party holds only a legal entity, with no postal address or tax scheme as
        /// the supplier party has.
        /// </summary>
        public PartyLegalEntity PartyLegalEntity { get; set; }
    }
    public class TaxSubtotal
    {
        public decimal TaxableAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public TaxCategory TaxCategory { get; set; }
    }
    public class LegalMonetaryTotal
    {
        public decimal TaxExclusiveAmount { get; set; }
        public decimal TaxInclusiveAmount { get; set; }
        public decimal AllowanceTotalAmount { get; set; }
        public decimal PayableAmount { get; set; }
    }
    public class jInvoiceResult
    {
        public string EINV_STATUS { get; set; }
        public string EINV_QR { get; set; }
        public string EINV_SINGED_INVOICE { get; set; }
        public EinvResult EINV_RESULTS { get; set; }
    }
}
