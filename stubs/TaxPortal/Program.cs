// Stand-in for the Zatca (fatoora) and JoFotara e-invoicing portals (not the real services): answers onboarding (CSIDs), compliance, reporting,
// clearance and JoFotara requests on 127.0.0.1 as the portals would, checking CSR, OTP, credentials, hash, signature, QR and totals.
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

class Csid { public string Secret, RequestId; public X509Certificate Cert; public bool Passed; }

static class Program
{
    static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2", cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2",
        ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2", ds = "http://www.w3.org/2000/09/xmldsig#";
    static readonly Org.BouncyCastle.Asn1.X9.X9ECParameters curve = Org.BouncyCastle.Crypto.EC.CustomNamedCurves.GetByOid(SecObjectIdentifiers.SecP256k1);
    static AsymmetricCipherKeyPair portalKey;   // signs the CSIDs it issues and the invoices JoFotara stamps
    static readonly ConcurrentDictionary<string, Csid> csids = new();   // binarySecurityToken -> CSID
    static readonly ConcurrentDictionary<string, bool> done = new();    // invoices reported, cleared or submitted

    static void Main(string[] args)
    {
        int port = 14380;
        for (int i = 0; i < args.Length - 1; i++) if (args[i] == "--port") port = int.Parse(args[i + 1]);
        var g = new ECKeyPairGenerator();
        g.Init(new ECKeyGenerationParameters(SecObjectIdentifiers.SecP256k1, new SecureRandom()));
        // The portal key is made fresh on each start, and csids and done exist only in memory.
        // After a restart, every CSID issued earlier fails Auth with 401 and every invoice can be
        // sent again. The real portals keep the CSIDs they issued.
        portalKey = g.GenerateKeyPair();
        var l = new HttpListener();
        l.Prefixes.Add($"http://127.0.0.1:{port}/");
        l.Start();
        Console.WriteLine($"TaxPortal stand-in listening on http://127.0.0.1:{port}/ (Zatca: <ZatcaUrl>/developer-portal|simulation|core/..., JoFotara: /core/invoices/)");
        while (true) { var c = l.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(c)); }
    }

    static void Handle(HttpListenerContext c)
    {
        int status; JsonObject res;
        string path = c.Request.Url.AbsolutePath.TrimEnd('/');
        try
        {
            string text = new StreamReader(c.Request.InputStream).ReadToEnd();
            JsonObject body = text.Trim() == "" ? new JsonObject() : JsonNode.Parse(text).AsObject();
            (status, res) = c.Request.HttpMethod != "POST" ? (405, Err("Method-Not-Allowed", "Use POST"))
                : path.EndsWith("/core/invoices") ? JoFotara(c.Request, body)
                : path.EndsWith("/compliance") ? Compliance(c.Request, body)
                : path.EndsWith("/production/csids") ? Production(c.Request, body)
                : path.EndsWith("/compliance/invoices") ? Invoice(c.Request, body, null)
                : path.EndsWith("/invoices/reporting/single") ? Invoice(c.Request, body, "reporting")
                : path.EndsWith("/invoices/clearance/single") ? Invoice(c.Request, body, "clearance")
                : (404, Err("Not-Found", "No service at " + path));
        }
        catch (Exception e) { (status, res) = (400, Err("Invalid-Request", e.Message)); }
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} {c.Request.HttpMethod} {path} -> {status}");
        byte[] b = Encoding.UTF8.GetBytes(res.ToJsonString());
        c.Response.StatusCode = status;
        c.Response.ContentType = "application/json";
        c.Response.OutputStream.Write(b);
        c.Response.Close();
    }

    static JsonObject Err(string code, string message) => new() { ["code"] = code, ["message"] = message };
    static string V(XElement e, string n) => e?.Element(cbc + n)?.Value;
    static decimal N(XElement e, string n) => decimal.TryParse(V(e, n), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
    static bool Off(decimal a, decimal b) => Math.Abs(a - b) > 0.01m;
    static XElement C(XElement e, string n) => e?.Element(cac + n);

    // SHA-256 of the invoice without its extensions, signature and QR (what the signer hashed), base64
    static string Hash(XElement x, out byte[] data)
    {
        // The hash is SHA-256 over LINQ to XML's unformatted serialization of the trimmed copy.
        // The real Zatca portal hashes the C14N 1.1 canonical form instead, so an invoice can fail
        // with invalidInvoiceHash here even though it hashes correctly there.
        var c = new XElement(x);
        c.Element(ext + "UBLExtensions")?.Remove();
        c.Element(cac + "Signature")?.Remove();
        c.Elements(cac + "AdditionalDocumentReference").Where(e => V(e, "ID") == "QR").Remove();
        data = Encoding.UTF8.GetBytes(c.ToString(SaveOptions.DisableFormatting));
        return Convert.ToBase64String(SHA256.HashData(data));
    }
    static string Sign(byte[] data)
    {
        ISigner s = SignerUtilities.GetSigner("SHA256withECDSA");
        s.Init(true, portalKey.Private);
        s.BlockUpdate(data, 0, data.Length);
        return Convert.ToBase64String(s.GenerateSignature());
    }
    static bool Verify(AsymmetricKeyParameter key, byte[] data, string signature)
    {
        try
        {
            ISigner s = SignerUtilities.GetSigner("SHA256withECDSA");
            s.Init(false, key);
            s.BlockUpdate(data, 0, data.Length);
            return s.VerifySignature(Convert.FromBase64String(signature));
        }
        catch (Exception) { return false; }
    }
    static Dictionary<int, byte[]> Tlv(string b64)
    {
        var d = new Dictionary<int, byte[]>();
        try { byte[] b = Convert.FromBase64String(b64 ?? ""); for (int i = 0; i + 1 < b.Length; i += 2 + b[i + 1]) d[b[i]] = b[(i + 2)..(i + 2 + b[i + 1])]; } catch (Exception) { }
        return d;
    }
    static string Tag(Dictionary<int, byte[]> t, int tag) => t.TryGetValue(tag, out var v) ? Encoding.UTF8.GetString(v) : null;
    static string MakeTlv(params string[] values)
    {
        var m = new MemoryStream();
        for (int i = 0; i < values.Length; i++) { byte[] v = Encoding.UTF8.GetBytes(values[i] ?? ""); m.WriteByte((byte)(i + 1)); m.WriteByte((byte)v.Length); m.Write(v); }
        return Convert.ToBase64String(m.ToArray());
    }

    // ---- Zatca: CSIDs ----
    static (int, JsonObject) Compliance(HttpListenerRequest q, JsonObject body)
    {
        // Any six-digit OTP passes here, since only its form is checked. The real portal checks
        // the OTP value itself.
        if (!Regex.IsMatch(q.Headers["OTP"] ?? "", @"^\d{6}$")) return (400, Err("Invalid-OTP", "The OTP is missing or is not 6 digits"));
        var csr = new PemReader(new StringReader(Encoding.UTF8.GetString(Convert.FromBase64String(body["csr"]?.ToString() ?? "")))).ReadObject() as Pkcs10CertificationRequest;
        if (csr == null || !csr.Verify()) return (400, Err("Invalid-CSR", "The CSR is not a PKCS#10 request signed with its key"));
        if (!(csr.GetPublicKey() is ECPublicKeyParameters pub) || !pub.Parameters.N.Equals(curve.N) || !pub.Parameters.Curve.Field.Characteristic.Equals(curve.Curve.Field.Characteristic))
            return (400, Err("Invalid-CSR", "The key must be ECDSA on secp256k1"));
        CertificationRequestInfo info = csr.GetCertificationRequestInfo();
        X509Name dir = null;
        foreach (Asn1Encodable a in info.Attributes)
        {
            AttributePkcs at = AttributePkcs.GetInstance(a);
            if (!at.AttrType.Equals(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest)) continue;
            X509Extension san = X509Extensions.GetInstance(at.AttrValues[0]).GetExtension(X509Extensions.SubjectAlternativeName);
            if (san != null) dir = GeneralNames.GetInstance(X509Extension.ConvertValueToObject(san)).GetNames().Where(n => n.TagNo == GeneralName.DirectoryName).Select(n => X509Name.GetInstance(n.Name)).FirstOrDefault();
        }
        string vat = dir?.GetValueList(X509Name.UID).Cast<string>().FirstOrDefault() ?? "";
        if (!Regex.IsMatch(vat, @"^3\d{13}3$")) return (400, Err("Invalid-CSR", "The organization identifier (VAT number) must have 15 digits, the first and the last being 3"));
        if (info.Subject.GetValueList(X509Name.CN).Count == 0) return (400, Err("Invalid-CSR", "The CSR has no common name"));
        return (200, Issue(info.Subject, pub));
    }
    static (int, JsonObject) Production(HttpListenerRequest q, JsonObject body)
    {
        Csid id = Auth(q);
        if (id == null) return (401, Err("Unauthorized", "Invalid binary security token or secret"));
        if (body["compliance_request_id"]?.ToString() != id.RequestId) return (400, Err("Invalid-Request-ID", "The compliance request ID does not belong to this CSID"));
        if (!id.Passed) return (400, Err("Missing-ComplianceSteps", "The compliance checks have not been passed yet"));
        return (200, Issue(id.Cert.SubjectDN, (ECPublicKeyParameters)id.Cert.GetPublicKey()));
    }
    static JsonObject Issue(X509Name subject, ECPublicKeyParameters pub)
    {
        var g = new X509V3CertificateGenerator();
        g.SetSerialNumber(new Org.BouncyCastle.Math.BigInteger(64, new SecureRandom()).Add(Org.BouncyCastle.Math.BigInteger.One));
        g.SetIssuerDN(new X509Name("CN=EInvoicing portal stand-in CA"));
        g.SetSubjectDN(subject);
        g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        g.SetNotAfter(DateTime.UtcNow.AddYears(1));
        g.SetPublicKey(new ECPublicKeyParameters("EC", curve.Curve.DecodePoint(pub.Q.GetEncoded(false)), SecObjectIdentifiers.SecP256k1));
        var id = new Csid { Cert = g.Generate(new Asn1SignatureFactory("SHA256withECDSA", portalKey.Private)), Secret = Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)),
            RequestId = Random.Shared.NextInt64(1_000_000_000_000, 9_999_999_999_999).ToString() };
        string token = Convert.ToBase64String(Encoding.ASCII.GetBytes(Convert.ToBase64String(id.Cert.GetEncoded())));
        csids[token] = id;
        return new JsonObject { ["requestID"] = long.Parse(id.RequestId), ["dispositionMessage"] = "ISSUED", ["binarySecurityToken"] = token, ["secret"] = id.Secret, ["errors"] = null };
    }
    static Csid Auth(HttpListenerRequest q)
    {
        string h = q.Headers["Authorization"] ?? "";
        if (!h.StartsWith("Basic ")) return null;
        string[] p = Encoding.UTF8.GetString(Convert.FromBase64String(h[6..])).Split(':', 2);
        return p.Length == 2 && csids.TryGetValue(p[0], out Csid id) && id.Secret == p[1] ? id : null;
    }

    // ---- Zatca: compliance check (kind null), reporting of simplified and clearance of standard invoices ----
    static (int, JsonObject) Invoice(HttpListenerRequest q, JsonObject body, string kind)
    {
        Csid id = Auth(q);
        if (id == null) return (401, Err("Unauthorized", "Invalid binary security token or secret"));
        var errors = new List<(string code, string message)>();
        void E(string code, string message) => errors.Add((code, message));
        XElement x = XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(body["invoice"]?.ToString() ?? ""))).Root;
        string uuid = V(x, "UUID"), type = x.Element(cbc + "InvoiceTypeCode")?.Attribute("name")?.Value ?? "", code = V(x, "InvoiceTypeCode");
        bool simplified = type.StartsWith("02");
        if (uuid == null || uuid != body["uuid"]?.ToString()) E("invalid-uuid", "The uuid does not match the invoice's cbc:UUID");
        if (!Regex.IsMatch(type, "^0[12]") || !new[] { "388", "381", "383" }.Contains(code)) E("BR-KSA-06", "Invalid invoice type code or transaction type");
        XElement sig = x.Descendants(ds + "Signature").FirstOrDefault();
        string hash = Hash(x, out byte[] data), signature = sig?.Element(ds + "SignatureValue")?.Value;
        if (hash != body["invoiceHash"]?.ToString() || sig?.Descendants(ds + "DigestValue").FirstOrDefault()?.Value != hash) E("invalidInvoiceHash", "The invoice hash does not match the invoice's content");
        if (sig?.Descendants(ds + "X509Certificate").FirstOrDefault()?.Value != Convert.ToBase64String(id.Cert.GetEncoded())) E("invalid-certificate", "The invoice is not signed with the certificate of the CSID that sends it");
        else if (!Verify(id.Cert.GetPublicKey(), data, signature)) E("invalid-signature", "The invoice's signature is not valid");
        var qr = Tlv(x.Elements(cac + "AdditionalDocumentReference").FirstOrDefault(e => V(e, "ID") == "QR")?.Descendants(cbc + "EmbeddedDocumentBinaryObject").FirstOrDefault()?.Value);
        XElement t = C(x, "LegalMonetaryTotal");
        decimal tax = N(x.Elements(cac + "TaxTotal").LastOrDefault(), "TaxAmount");
        if (Tag(qr, 6) != hash || Tag(qr, 7) != signature || !decimal.TryParse(Tag(qr, 4), CultureInfo.InvariantCulture, out decimal qt) || qt != N(t, "TaxInclusiveAmount")
            || !decimal.TryParse(Tag(qr, 5), CultureInfo.InvariantCulture, out decimal qv) || qv != tax)
            E("QRCODE_INVALID", "The QR code does not hold the invoice's total, VAT, hash and signature");
        if (!Regex.IsMatch(C(x, "AccountingSupplierParty")?.Descendants(cbc + "CompanyID").FirstOrDefault()?.Value ?? "", @"^3\d{13}3$"))
            E("BR-KSA-39", "The seller's VAT number must have 15 digits, the first and the last being 3");
        if (!simplified && string.IsNullOrEmpty(C(x, "AccountingCustomerParty")?.Descendants(cbc + "RegistrationName").FirstOrDefault()?.Value)) E("BR-KSA-42", "A standard invoice must name the buyer");
        if (code != "388" && C(x, "BillingReference") == null) E("BR-KSA-56", "A credit or debit note must reference the original invoice");
        if (x.Elements(cac + "AdditionalDocumentReference").FirstOrDefault(e => V(e, "ID") == "PIH")?.Descendants(cbc + "EmbeddedDocumentBinaryObject").FirstOrDefault()?.Value is not { Length: > 0 })
            E("BR-KSA-61", "The previous invoice hash (PIH) is missing");
        decimal lines = 0, sub = 0;
        foreach (XElement l in x.Elements(cac + "InvoiceLine"))
        {
            decimal net = N(l, "LineExtensionAmount"), lt = N(C(l, "TaxTotal"), "TaxAmount");
            decimal allow = l.Elements(cac + "AllowanceCharge").Sum(a => (V(a, "ChargeIndicator") == "true" ? -1 : 1) * N(a, "Amount"));
            if (Off(net, N(l, "InvoicedQuantity") * N(C(l, "Price"), "PriceAmount") - allow)) E("BR-KSA-EN16931-11", $"Line {V(l, "ID")}: the net amount must be quantity × price − allowances");
            if (Off(lt, net * N(C(C(l, "Item"), "ClassifiedTaxCategory"), "Percent") / 100)) E("BR-KSA-50", $"Line {V(l, "ID")}: the VAT amount must be the net amount × the VAT rate");
            if (Off(N(C(l, "TaxTotal"), "RoundingAmount"), net + lt)) E("BR-KSA-51", $"Line {V(l, "ID")}: the amount with VAT must be the net amount + VAT");
            lines += net;
        }
        foreach (XElement s in x.Elements(cac + "TaxTotal").Elements(cac + "TaxSubtotal"))
        {
            if (Off(N(s, "TaxAmount"), N(s, "TaxableAmount") * N(C(s, "TaxCategory"), "Percent") / 100)) E("BR-CO-17", "A VAT breakdown's amount must be its taxable amount × its rate");
            sub += N(s, "TaxAmount");
        }
        decimal allowances = x.Elements(cac + "AllowanceCharge").Sum(a => (V(a, "ChargeIndicator") == "true" ? -1 : 1) * N(a, "Amount"));
        if (Off(N(t, "LineExtensionAmount"), lines)) E("BR-CO-10", "The sum of the line net amounts must be the invoice's LineExtensionAmount");
        if (Off(N(t, "AllowanceTotalAmount"), allowances)) E("BR-CO-11", "The sum of the allowances must be the AllowanceTotalAmount");
        if (Off(N(t, "TaxExclusiveAmount"), lines - allowances)) E("BR-CO-13", "The total without VAT must be the lines' total − allowances");
        if (Off(tax, sub)) E("BR-CO-14", "The invoice's VAT must be the sum of its VAT breakdown");
        if (Off(N(t, "TaxInclusiveAmount"), N(t, "TaxExclusiveAmount") + tax)) E("BR-CO-15", "The total with VAT must be the total without VAT + VAT");
        if (Off(N(t, "PayableAmount"), N(t, "TaxInclusiveAmount") - N(t, "PrepaidAmount") + N(t, "PayableRoundingAmount"))) E("BR-CO-16", "The amount due must be the total with VAT − prepaid + rounding");
        if (kind == "reporting" && !simplified) E("invalid-invoice-type", "A standard invoice is cleared, not reported");
        if (kind == "clearance" && simplified) E("invalid-invoice-type", "A simplified invoice is reported, not cleared");
        bool ok = errors.Count == 0;
        if (ok && kind == null) id.Passed = true;
        if (ok && kind != null && !done.TryAdd("zatca " + uuid, true)) return (409, Err("Conflict", "The invoice was already " + (simplified ? "reported" : "cleared")));
        JsonArray Msgs(IEnumerable<(string code, string message)> m, string level, string st) =>
            new(m.Select(e => (JsonNode)new JsonObject { ["type"] = level, ["code"] = e.code, ["category"] = "KSA", ["message"] = e.message, ["status"] = st }).ToArray());
        var res = new JsonObject
        {
            ["validationResults"] = new JsonObject
            {
                ["infoMessages"] = Msgs(ok ? new[] { ("XSD_ZATCA_VALID", "Complied with UBL 2.1 standards in line with ZATCA specifications") } : [], "INFO", "PASS"),
                ["warningMessages"] = new JsonArray(), ["errorMessages"] = Msgs(errors, "ERROR", "ERROR"), ["status"] = ok ? "PASS" : "ERROR"
            }
        };
        // A successful clearance here carries no clearedInvoice. The real clearance service
        // returns the cleared invoice, stamped by the portal and carrying its QR.
        if (simplified) res["reportingStatus"] = ok ? "REPORTED" : "NOT_REPORTED"; else res["clearanceStatus"] = ok ? "CLEARED" : "NOT_CLEARED";
        return (ok ? 200 : 400, res);
    }

    // ---- JoFotara: one invoice, UBL 2.1 base64 ----
    static (int, JsonObject) JoFotara(HttpListenerRequest q, JsonObject body)
    {
        var errors = new List<(string code, string message)>();
        void E(string code, string message) => errors.Add((code, message));
        (int, JsonObject) Answer(int status, string st, JsonObject r = null)
        {
            r ??= new JsonObject();
            r["EINV_RESULTS"] = new JsonObject
            {
                ["status"] = errors.Count == 0 ? "PASS" : "ERROR", ["INFO"] = new JsonArray(), ["WARNINGS"] = new JsonArray(),
                ["ERRORS"] = new JsonArray(errors.Select(e => (JsonNode)new JsonObject { ["type"] = "ERROR", ["status"] = "ERROR", ["EINV_CODE"] = e.code, ["EINV_CATEGORY"] = "BR", ["EINV_MESSAGE"] = e.message }).ToArray())
            };
            r["EINV_STATUS"] = st;
            return (status, r);
        }
        string client = q.Headers["Client-Id"], key = q.Headers["Secret-Key"];
        if (string.IsNullOrWhiteSpace(client) || string.IsNullOrWhiteSpace(key)) { E("UNAUTHORIZED", "Client-Id and Secret-Key are required"); return Answer(403, "NOT_SUBMITTED"); }
        XElement x = XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(body["invoice"]?.ToString() ?? ""))).Root;
        string uuid = V(x, "UUID"), code = V(x, "InvoiceTypeCode"), name = x.Element(cbc + "InvoiceTypeCode")?.Attribute("name")?.Value ?? "";
        if (string.IsNullOrEmpty(V(x, "ID")) || string.IsNullOrEmpty(uuid)) E("MISSING_ID", "The invoice's ID and UUID are required");
        if (!DateTime.TryParseExact(V(x, "IssueDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _)) E("INVALID_DATE", "IssueDate must be yyyy-MM-dd");
        if (code != "388" && code != "381" || !Regex.IsMatch(name, "^0[12][12]$")) E("INVALID_TYPE", "Invalid invoice type code or payment type");
        XElement r = C(C(x, "BillingReference"), "InvoiceDocumentReference");
        if (code == "381" && (string.IsNullOrEmpty(V(r, "ID")) || string.IsNullOrEmpty(V(r, "UUID")))) E("MISSING_REFERENCE", "A return must reference the original invoice's ID and UUID");
        if (!Regex.IsMatch(C(x, "AccountingSupplierParty")?.Descendants(cbc + "CompanyID").FirstOrDefault()?.Value ?? "", @"^\d+$")) E("INVALID_TIN", "The seller's tax number is missing or not numeric");
        if (string.IsNullOrWhiteSpace(C(x, "SellerSupplierParty")?.Descendants(cbc + "ID").FirstOrDefault()?.Value)) E("MISSING_INCOME_SOURCE", "The income source sequence is missing");
        decimal gross = 0, allow = 0, tax = 0;
        foreach (XElement l in x.Elements(cac + "InvoiceLine"))
        {
            decimal net = N(l, "LineExtensionAmount"), price = N(C(l, "Price"), "PriceAmount") * N(l, "InvoicedQuantity"), a = N(C(C(l, "Price"), "AllowanceCharge"), "Amount"), lt = N(C(l, "TaxTotal"), "TaxAmount");
            if (Off(net, price - a)) E("LINE_AMOUNT", $"Line {V(l, "ID")}: LineExtensionAmount must be price × quantity − discount");
            if (Off(lt, net * N(C(C(C(l, "TaxTotal"), "TaxSubtotal"), "TaxCategory"), "Percent") / 100)) E("LINE_TAX", $"Line {V(l, "ID")}: the tax must be LineExtensionAmount × the tax rate");
            if (Off(N(C(l, "TaxTotal"), "RoundingAmount"), net + lt)) E("LINE_ROUNDING", $"Line {V(l, "ID")}: RoundingAmount must be LineExtensionAmount + tax");
            gross += price; allow += a; tax += lt;
        }
        if (!x.Elements(cac + "InvoiceLine").Any()) E("NO_LINES", "The invoice has no lines");
        XElement t = C(x, "LegalMonetaryTotal");
        if (Off(N(t, "TaxExclusiveAmount"), gross)) E("TOTAL_EXCLUSIVE", "TaxExclusiveAmount must be the sum of price × quantity of the lines");
        if (Off(N(t, "AllowanceTotalAmount"), allow) || Off(N(C(x, "AllowanceCharge"), "Amount"), allow)) E("TOTAL_DISCOUNT", "The discount must be the sum of the lines' discounts");
        if (Off(N(C(x, "TaxTotal"), "TaxAmount"), tax)) E("TOTAL_TAX", "The invoice's tax must be the sum of the lines' tax");
        if (Off(N(t, "TaxInclusiveAmount"), N(t, "TaxExclusiveAmount") - N(t, "AllowanceTotalAmount") + N(C(x, "TaxTotal"), "TaxAmount"))) E("TOTAL_INCLUSIVE", "TaxInclusiveAmount must be TaxExclusiveAmount − discount + tax");
        if (Off(N(t, "PayableAmount"), N(t, "TaxInclusiveAmount"))) E("TOTAL_PAYABLE", "PayableAmount must be TaxInclusiveAmount");
        if (errors.Count > 0) return Answer(400, "NOT_SUBMITTED");
        if (!done.TryAdd("jo " + client + " " + uuid, true)) { E("ALREADY_SUBMITTED", "An invoice with this UUID was already submitted"); return Answer(409, "ALREADY_SUBMITTED"); }
        string hash = Hash(x, out byte[] data), signature = Sign(data);
        x.AddFirst(new XElement(ext + "UBLExtensions", new XAttribute(XNamespace.Xmlns + "ext", ext), new XElement(ext + "UBLExtension", new XElement(ext + "ExtensionContent",
            new XElement(ds + "Signature", new XAttribute(XNamespace.Xmlns + "ds", ds), new XElement(ds + "SignedInfo", new XElement(ds + "Reference", new XElement(ds + "DigestValue", hash))),
                new XElement(ds + "SignatureValue", signature))))));
        string qr = MakeTlv(C(x, "AccountingSupplierParty")?.Descendants(cbc + "RegistrationName").FirstOrDefault()?.Value, C(x, "AccountingSupplierParty")?.Descendants(cbc + "CompanyID").FirstOrDefault()?.Value,
            V(x, "IssueDate"), V(t, "PayableAmount"), V(C(x, "TaxTotal"), "TaxAmount"), hash, signature);
        return Answer(200, "SUBMITTED", new JsonObject
        {
            ["EINV_SINGED_INVOICE"] = Convert.ToBase64String(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + x.ToString(SaveOptions.DisableFormatting))),
            ["EINV_QR"] = qr, ["EINV_NUM"] = V(x, "ID"), ["EINV_INV_UUID"] = uuid
        });
    }
}
