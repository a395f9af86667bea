// Stand-in for the Zatca e-invoicing SDK (Zatca.EInvoice.SDK, not served by any registry): the invoice model, the signed UBL 2.1 XML and the portal calls, written from the program's callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Zatca.EInvoice.SDK
{
    // Tax_Seller.ZatcaCategory: 0 developer portal (sandbox), 1 production, 2 simulation
    public enum Mode { Developemnt, Production, Simulation, SANDBOX = Developemnt, PRODUCTION = Production, SIMULATION = Simulation }

    public class CompanyData
    {
        public string CommonName, OrganizationName, OrganizationUnitName, CountryName, SerialNumber, OrganizationIdentifier, InvoiceType, Location, Industry;
        public int ZatcaCategory;
    }

    public class Invoice
    {
        public int CompanyId, BranchId;
        public string ID, IssueDate, IssueTime, DocumentCurrencyCode, TaxCurrencyCode;
        public InvoiceTypeCode invoiceTypeCode = new InvoiceTypeCode();
        public BillingReference billingReference = new BillingReference();
        public DocumentReference AdditionalDocumentReferencePIH = new DocumentReference(), AdditionalDocumentReferenceICV = new DocumentReference();
        public Delivery delivery = new Delivery();
        public List<PaymentMeans> paymentmeans = new List<PaymentMeans>();
        public Party SupplierParty = new Party(), CustomerParty = new Party();
        public List<AllowanceCharge> allowanceCharges = new List<AllowanceCharge>();
        public LegalMonetaryTotal legalMonetaryTotal = new LegalMonetaryTotal();
        public List<InvoiceLine> InvoiceLines = new List<InvoiceLine>();
        public CSIDInfo cSIDInfo = new CSIDInfo();
    }
    public class InvoiceTypeCode { public int id; public string Name; }
    public class BillingReference { public string InvoiceDocumentReferenceID; }
    public class DocumentReference { public string EmbeddedDocumentBinaryObject; public long UUID; }
    public class Delivery { public string ActualDeliveryDate, LatestDeliveryDate; }
    public class PaymentMeans { public string PaymentMeansCode, InstructionNote; }
    public class Party
    {
        public PartyIdentification partyIdentification = new PartyIdentification();
        public PostalAddress postalAddress = new PostalAddress();
        public PartyLegalEntity partyLegalEntity = new PartyLegalEntity();
        public PartyTaxScheme partyTaxScheme = new PartyTaxScheme();
    }
    public class PartyIdentification { public string ID, schemeID; }
    public class PostalAddress { public string StreetName, BuildingNumber, CityName, PostalZone, CitySubdivisionName; public Country country = new Country(); }
    public class Country { public string IdentificationCode; }
    public class PartyLegalEntity { public string RegistrationName; }
    public class PartyTaxScheme { public string CompanyID; }
    public class TaxCategory { public string ID, TaxExemptionReasonCode, TaxExemptionReason; public decimal Percent; }
    public class AllowanceCharge
    {
        public bool ChargeIndicator;
        public decimal Amount, MultiplierFactorNumeric, BaseAmount;
        public string AllowanceChargeReasonCode, AllowanceChargeReason;
        public TaxCategory taxCategory = new TaxCategory();
    }
    public class LegalMonetaryTotal { public decimal PayableRoundingAmount, PrepaidAmount, PayableAmount; }
    public class InvoiceLine
    {
        public decimal InvoiceQuantity;
        public Item item = new Item();
        public TaxTotal taxTotal = new TaxTotal();
        public Price price = new Price();
        public List<AllowanceCharge> allowanceCharges = new List<AllowanceCharge>();
    }
    public class Item { public string Name; public TaxCategory classifiedTaxCategory = new TaxCategory(); }
    public class TaxTotal { public TaxSubtotal TaxSubtotal = new TaxSubtotal(); }
    public class TaxSubtotal { public TaxCategory taxCategory = new TaxCategory(); }
    public class Price { public decimal PriceAmount; }
    public class CSIDInfo { public string CSR, PrivateKey, CertPem; }

    public class Result
    {
        public bool IsValid;
        public string ErrorMessage, SingedXMLFileNameFullPath, EncodedInvoice, InvoiceHash, UUID, QRCode, PIH;
    }

    public class UBLXML
    {
        static readonly XNamespace inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2", cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2",
            cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2", ds = "http://www.w3.org/2000/09/xmldsig#";
        string cur;
        static string F(decimal d) => d.ToString("0.00######", CultureInfo.InvariantCulture);
        static decimal R(decimal d) => Math.Round(d, 2, MidpointRounding.AwayFromZero);
        static XElement A(string n, params object[] c) => new XElement(cac + n, c);
        static XElement B(string n, object v, params object[] a) => new XElement(cbc + n, a, v is decimal d ? F(d) : v);
        XElement M(string n, decimal v) => B(n, v, new XAttribute("currencyID", cur));
        static XElement Doc(string id, string data) => A("AdditionalDocumentReference", B("ID", id), A("Attachment", B("EmbeddedDocumentBinaryObject", data, new XAttribute("mimeCode", "text/plain"))));
        static XElement Cat(string n, TaxCategory c) => A(n, B("ID", c.ID, new XAttribute("schemeID", "UN/ECE 5305"), new XAttribute("schemeAgencyID", "6")), B("Percent", c.Percent),
            c.TaxExemptionReasonCode == null ? null : B("TaxExemptionReasonCode", c.TaxExemptionReasonCode), c.TaxExemptionReason == null ? null : B("TaxExemptionReason", c.TaxExemptionReason),
            A("TaxScheme", B("ID", "VAT", new XAttribute("schemeID", "UN/ECE 5153"), new XAttribute("schemeAgencyID", "6"))));
        XElement Charge(AllowanceCharge a, bool doc) => A("AllowanceCharge", B("ChargeIndicator", a.ChargeIndicator ? "true" : "false"),
            string.IsNullOrEmpty(a.AllowanceChargeReasonCode) ? null : B("AllowanceChargeReasonCode", a.AllowanceChargeReasonCode), B("AllowanceChargeReason", a.AllowanceChargeReason), M("Amount", a.Amount), doc ? Cat("TaxCategory", a.taxCategory) : null);
        static XElement Party(string n, Party p) => p.partyTaxScheme.CompanyID == null && p.partyLegalEntity.RegistrationName == null ? A(n) : A(n, A("Party",
            A("PartyIdentification", B("ID", p.partyIdentification.ID, new XAttribute("schemeID", p.partyIdentification.schemeID ?? ""))),
            A("PostalAddress", B("StreetName", p.postalAddress.StreetName), B("BuildingNumber", p.postalAddress.BuildingNumber), B("CitySubdivisionName", p.postalAddress.CitySubdivisionName),
                B("CityName", p.postalAddress.CityName), B("PostalZone", p.postalAddress.PostalZone), A("Country", B("IdentificationCode", p.postalAddress.country.IdentificationCode))),
            A("PartyTaxScheme", B("CompanyID", p.partyTaxScheme.CompanyID), A("TaxScheme", B("ID", "VAT"))), A("PartyLegalEntity", B("RegistrationName", p.partyLegalEntity.RegistrationName))));

        // Builds the UBL 2.1 invoice, hashes it (SHA-256 of the XML without the signature, the QR and the extensions), signs the hash with the
        // stored key (ECDSA), adds signature, certificate and TLV QR, and writes the signed XML under dir/Zatca/Signed.
        public Result GenerateInvoiceXML(Invoice i, string dir)
        {
            Result r = new Result();
            string vat = i.SupplierParty.partyTaxScheme.CompanyID ?? "";
            if (i.InvoiceLines.Count == 0) r.ErrorMessage = "The invoice has no lines";
            else if (string.IsNullOrEmpty(i.cSIDInfo.PrivateKey) || string.IsNullOrEmpty(i.cSIDInfo.CertPem)) r.ErrorMessage = "No private key or certificate: complete the onboarding first";
            else if (!Regex.IsMatch(vat, @"^\d{15}$")) r.ErrorMessage = "The seller's VAT number must have 15 digits";
            if (r.ErrorMessage != null) return r;
            string pem = i.cSIDInfo.PrivateKey.Contains("-----") ? i.cSIDInfo.PrivateKey : "-----BEGIN EC PRIVATE KEY-----\n" + i.cSIDInfo.PrivateKey + "\n-----END EC PRIVATE KEY-----";
            object k = new PemReader(new StringReader(pem)).ReadObject();
            AsymmetricKeyParameter key = k is AsymmetricCipherKeyPair kp ? kp.Private : (AsymmetricKeyParameter)k;
            string certB64 = Regex.Replace(i.cSIDInfo.CertPem, "-----[^-]+-----|\\s", "");
            X509Certificate cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certB64));
            cur = i.DocumentCurrencyCode ?? "SAR";
            r.PIH = string.IsNullOrEmpty(i.AdditionalDocumentReferencePIH.EmbeddedDocumentBinaryObject)   // the first invoice's PIH: base64 of the hex SHA-256 of "0"
                ? Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Concat(System.Security.Cryptography.SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes("0")).Select(b => b.ToString("x2")))))
                : i.AdditionalDocumentReferencePIH.EmbeddedDocumentBinaryObject;
            r.UUID = Guid.NewGuid().ToString();

            decimal lineTotal = 0, allowances = 0;
            var groups = new Dictionary<string, (TaxCategory c, decimal taxable)>();
            void Add(TaxCategory c, decimal v) { string g = c.ID + "|" + c.Percent; groups[g] = (groups.TryGetValue(g, out var o) ? o.c : c, (groups.TryGetValue(g, out o) ? o.taxable : 0) + v); }
            var lines = new List<XElement>();
            foreach (InvoiceLine l in i.InvoiceLines)
            {
                decimal net = R(l.InvoiceQuantity * l.price.PriceAmount - l.allowanceCharges.Sum(a => a.ChargeIndicator ? -a.Amount : a.Amount)), tax = R(net * l.item.classifiedTaxCategory.Percent / 100);
                lineTotal += net;
                Add(l.taxTotal.TaxSubtotal.taxCategory, net);
                lines.Add(A("InvoiceLine", B("ID", lines.Count + 1), B("InvoicedQuantity", l.InvoiceQuantity, new XAttribute("unitCode", "PCE")), M("LineExtensionAmount", net),
                    l.allowanceCharges.Select(a => Charge(a, false)), A("TaxTotal", M("TaxAmount", tax), M("RoundingAmount", net + tax)),
                    A("Item", B("Name", l.item.Name), Cat("ClassifiedTaxCategory", l.item.classifiedTaxCategory)), A("Price", M("PriceAmount", l.price.PriceAmount))));
            }
            foreach (AllowanceCharge a in i.allowanceCharges) { decimal v = a.ChargeIndicator ? -a.Amount : a.Amount; allowances += v; Add(a.taxCategory, -v); }
            var subtotals = groups.Values.Select(g => (g.c, taxable: R(g.taxable), tax: R(R(g.taxable) * g.c.Percent / 100))).ToList();
            decimal taxTotal = subtotals.Sum(s => s.tax), exclusive = lineTotal - allowances, inclusive = exclusive + taxTotal;
            LegalMonetaryTotal t = i.legalMonetaryTotal;

            XElement x = new XElement(inv + "Invoice", new XAttribute(XNamespace.Xmlns + "cac", cac), new XAttribute(XNamespace.Xmlns + "cbc", cbc), new XAttribute(XNamespace.Xmlns + "ext", ext),
                B("ProfileID", "reporting:1.0"), B("ID", i.ID), B("UUID", r.UUID), B("IssueDate", i.IssueDate), B("IssueTime", i.IssueTime),
                B("InvoiceTypeCode", i.invoiceTypeCode.id, new XAttribute("name", i.invoiceTypeCode.Name ?? "")), B("DocumentCurrencyCode", cur), B("TaxCurrencyCode", i.TaxCurrencyCode ?? cur),
                i.billingReference.InvoiceDocumentReferenceID == null ? null : A("BillingReference", A("InvoiceDocumentReference", B("ID", i.billingReference.InvoiceDocumentReferenceID))),
                A("AdditionalDocumentReference", B("ID", "ICV"), B("UUID", i.AdditionalDocumentReferenceICV.UUID)), Doc("PIH", r.PIH),
                Party("AccountingSupplierParty", i.SupplierParty), Party("AccountingCustomerParty", i.CustomerParty),
                A("Delivery", B("ActualDeliveryDate", i.delivery.ActualDeliveryDate), B("LatestDeliveryDate", i.delivery.LatestDeliveryDate)),
                i.paymentmeans.Select(p => A("PaymentMeans", B("PaymentMeansCode", p.PaymentMeansCode), B("InstructionNote", p.InstructionNote))),
                i.allowanceCharges.Select(a => Charge(a, true)),
                A("TaxTotal", M("TaxAmount", taxTotal)),
                A("TaxTotal", M("TaxAmount", taxTotal), subtotals.Select(s => A("TaxSubtotal", M("TaxableAmount", s.taxable), M("TaxAmount", s.tax), Cat("TaxCategory", s.c)))),
                A("LegalMonetaryTotal", M("LineExtensionAmount", lineTotal), M("TaxExclusiveAmount", exclusive), M("TaxInclusiveAmount", inclusive), M("AllowanceTotalAmount", allowances),
                    M("PrepaidAmount", t.PrepaidAmount), M("PayableRoundingAmount", t.PayableRoundingAmount), M("PayableAmount", inclusive - t.PrepaidAmount + t.PayableRoundingAmount)),
                lines);

            byte[] data = Encoding.UTF8.GetBytes(x.ToString(SaveOptions.DisableFormatting));
            r.InvoiceHash = Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(data));
            ISigner signer = SignerUtilities.GetSigner("SHA256withECDSA");
            signer.Init(true, key);
            signer.BlockUpdate(data, 0, data.Length);
            string signature = Convert.ToBase64String(signer.GenerateSignature());

            var tlv = new MemoryStream();
            void T(int tag, byte[] v) { tlv.WriteByte((byte)tag); tlv.WriteByte((byte)v.Length); tlv.Write(v, 0, v.Length); }
            foreach (var (tag, v) in new[] { (1, i.SupplierParty.partyLegalEntity.RegistrationName ?? ""), (2, vat), (3, i.IssueDate + "T" + i.IssueTime), (4, F(inclusive)), (5, F(taxTotal)), (6, r.InvoiceHash), (7, signature) })
                T(tag, Encoding.UTF8.GetBytes(v));
            T(8, cert.CertificateStructure.SubjectPublicKeyInfo.GetDerEncoded());
            r.QRCode = Convert.ToBase64String(tlv.ToArray());

            x.AddFirst(new XElement(ext + "UBLExtensions", new XElement(ext + "UBLExtension", new XElement(ext + "ExtensionURI", "urn:oasis:names:specification:ubl:dsig:enveloped:xades"),
                new XElement(ext + "ExtensionContent", new XElement(ds + "Signature", new XAttribute(XNamespace.Xmlns + "ds", ds), new XAttribute("Id", "signature"),
                    new XElement(ds + "SignedInfo", new XElement(ds + "SignatureMethod", new XAttribute("Algorithm", "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256")),
                        new XElement(ds + "Reference", new XAttribute("Id", "invoiceSignedData"), new XAttribute("URI", ""),
                            new XElement(ds + "DigestMethod", new XAttribute("Algorithm", "http://www.w3.org/2001/04/xmlenc#sha256")), new XElement(ds + "DigestValue", r.InvoiceHash))),
                    new XElement(ds + "SignatureValue", signature), new XElement(ds + "KeyInfo", new XElement(ds + "X509Data", new XElement(ds + "X509Certificate", certB64))))))));
            x.Elements(cac + "AdditionalDocumentReference").Last().AddAfterSelf(Doc("QR", r.QRCode),
                A("Signature", B("ID", "urn:oasis:names:specification:ubl:signature:Invoice"), B("SignatureMethod", "urn:oasis:names:specification:ubl:dsig:enveloped:xades")));

            byte[] signed = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + x.ToString(SaveOptions.DisableFormatting));
            string folder = Path.Combine(dir, "Zatca", "Signed");
            Directory.CreateDirectory(folder);
            r.SingedXMLFileNameFullPath = Path.Combine(folder, Regex.Replace(i.ID ?? "invoice", @"[^\w.-]", "_") + ".xml");
            File.WriteAllBytes(r.SingedXMLFileNameFullPath, signed);
            r.EncodedInvoice = Convert.ToBase64String(signed);
            r.IsValid = true;
            return r;
        }
    }

    public static class GlobalVariables
    {
        // The portal's address; the per-mode paths developer-portal, simulation and core follow it.
        public static string BaseUrl = "https://gw-fatoora.zatca.gov.sa/e-invoicing/";
        public static string Base64Dencode(string s) => Encoding.UTF8.GetString(Convert.FromBase64String(s));
    }

    public class ComplianceCsrResponse { public string RequestId, BinarySecurityToken, Secret, ErrorMessage; }
    public class InvoiceReportingRequest { public string invoiceHash, uuid, invoice; }
    public class InvoiceReportingResponse { public bool IsSuccess; public string ReportingStatus, ClearanceStatus, WarningMessage, ErrorMessage; }
    public class InvoiceClearanceResponse { public bool IsSuccess; public string ClearanceStatus, WarningMessage, ErrorMessage; }

    // The portal's API: compliance and production CSIDs, compliance checks, reporting (simplified) and clearance (standard invoices).
    public class ApiRequestLogic
    {
        readonly string url;
        public ApiRequestLogic(Mode mode) => url = GlobalVariables.BaseUrl.TrimEnd('/') + (mode == Mode.Production ? "/core" : mode == Mode.Simulation ? "/simulation" : "/developer-portal");

        JObject Send(string path, object body, string user, string secret, string header, string value)
        {
            try
            {
                using (var c = new HttpClient())
                {
                    var m = new HttpRequestMessage(HttpMethod.Post, url + path) { Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json") };
                    m.Headers.Add("Accept-Version", "V2");
                    m.Headers.Add(header, value);
                    if (user != null) m.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + secret)));
                    HttpResponseMessage res = c.SendAsync(m).Result;
                    string s = res.Content.ReadAsStringAsync().Result;
                    JObject j = s.TrimStart().StartsWith("{") ? JObject.Parse(s) : new JObject();
                    j["ok"] = res.IsSuccessStatusCode;
                    string errors = Messages(j["validationResults"]?["errorMessages"] ?? j["errors"]);
                    if (!res.IsSuccessStatusCode) j["error"] = errors != "" ? errors : j["message"] != null ? j["code"] + ": " + j["message"] : (int)res.StatusCode + " " + res.ReasonPhrase;
                    return j;
                }
            }
            catch (Exception e) { return new JObject { ["ok"] = false, ["error"] = (e.InnerException ?? e).Message }; }
        }
        static string Messages(JToken list) => list is JArray a ? string.Join("\n", a.Select(m => m.Type == JTokenType.Object ? m["code"] + ": " + m["message"] : m.ToString())) : "";

        ComplianceCsrResponse Csid(JObject j) => new ComplianceCsrResponse
        {
            RequestId = (string)j["requestID"], BinarySecurityToken = (string)j["binarySecurityToken"], Secret = (string)j["secret"], ErrorMessage = (string)j["error"]
        };
        public ComplianceCsrResponse GetComplianceCSIDAPI(string otp, string csr) =>
            Csid(Send("/compliance", new { csr = Convert.ToBase64String(Encoding.UTF8.GetBytes(csr)) }, null, null, "OTP", otp));
        public ComplianceCsrResponse GetProductionCSIDAPI(string requestId, string user, string secret) =>
            Csid(Send("/production/csids", new { compliance_request_id = requestId }, user, secret, "Accept-Language", "en"));

        InvoiceReportingResponse Report(string path, string user, string secret, InvoiceReportingRequest request, string clearance)
        {
            JObject j = Send(path, request, user, secret, "Clearance-Status", clearance);
            string warnings = Messages(j["validationResults"]?["warningMessages"]);
            return new InvoiceReportingResponse
            {
                IsSuccess = (bool)j["ok"], ReportingStatus = (string)j["reportingStatus"], ClearanceStatus = (string)j["clearanceStatus"],
                WarningMessage = warnings == "" ? null : warnings, ErrorMessage = (string)j["error"]
            };
        }
        public InvoiceReportingResponse CallComplianceInvoiceAPI(string user, string secret, InvoiceReportingRequest request) => Report("/compliance/invoices", user, secret, request, "0");
        public InvoiceReportingResponse CallReportingAPI(string user, string secret, InvoiceReportingRequest request) => Report("/invoices/reporting/single", user, secret, request, "0");
        public InvoiceClearanceResponse CallClearanceAPI(string user, string secret, InvoiceReportingRequest request)
        {
            InvoiceReportingResponse r = Report("/invoices/clearance/single", user, secret, request, "1");
            return new InvoiceClearanceResponse { IsSuccess = r.IsSuccess, ClearanceStatus = r.ClearanceStatus, WarningMessage = r.WarningMessage, ErrorMessage = r.ErrorMessage };
        }
    }
}
