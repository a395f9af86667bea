/*
 * Creates the certificate signing request and EC private key used to onboard with the ZATCA
 * e-invoicing service, then exchanges them for compliance and production credentials, keeping
 * every result in static fields. CSRGenerator or CSRGenerator2 fills CSRData and PrivateKey. The
 * CSR text and a one-time password then go to the three-argument CSIDGenerator, which fills
 * Certificate, Publickey, Secret and, outside sandbox, requestID. The four-argument overload takes
 * a request id, token and secret of that kind and overwrites the same fields with what the
 * production call returns. One category number picks both the certificate template and the API
 * mode (2 simulation, 1 production, anything else sandbox), and every failure is shown in a
 * message box and swallowed.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Microsoft;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zatca.EInvoice.SDK;
using DerObjectIdentifier = Org.BouncyCastle.Asn1.DerObjectIdentifier;
using PemWriter = Org.BouncyCastle.OpenSsl.PemWriter;

namespace EvsaNex
{
    public static class Onboarding
    {
        /// <summary>
        /// PEM text of the last generated CSR; it stays null until a generator run succeeds and is
        /// left as it was when a later run fails.
        /// </summary>
        public static string CSRData = null;
        /// <summary>
        /// PEM text of the private key generated together with CSRData; the two are only a matching
        /// pair when both come from the same run.
        /// </summary>
        public static string PrivateKey = null;
        /// <summary>
        /// Decoded form of the BinarySecurityToken returned by the last successful CSID call.
        /// </summary>
        public static string Certificate = null;
        /// <summary>
        /// Holds the BinarySecurityToken exactly as returned, not decoded.
        /// </summary>
        public static string Publickey = null;
        public static string Secret = null;
        /// <summary>
        /// Starts as an empty string rather than null, and the sandbox branch of the compliance
        /// call never updates it.
        /// </summary>
        public static string requestID = "";
        public static string OTP = null;
        /// <summary>
        /// Reassigned from the category on every CSIDGenerator call, so it reflects the mode of the
        /// most recent call.
        /// </summary>
        public static Mode mode { get; set; }
        public static int zCategory = 0;

        public static bool synchronize_invoices = false;

        /// <summary>
        /// Builds the same kind of CSR as CSRGenerator, but passes values through with no null
        /// replacement or country default, encodes the subject in reverse order, and stores PEM
        /// output only when it is non-empty.
        /// </summary>
        public static void CSRGenerator2(string _CommonName, string _OrganizationName, string _OrganizationUnitName, string _CountryName, string _SerialNumber, string _OrganizationIdentifier, string _InvoiceType, string _Location, string _Industry, int _ZatcaCategory)
        {
            try
            {
                CompanyData companyData = new CompanyData
                {
                    CommonName = _CommonName,
                    OrganizationName = _OrganizationName,
                    OrganizationUnitName = _OrganizationUnitName,
                    CountryName = _CountryName,
                    SerialNumber = _SerialNumber,
                    OrganizationIdentifier = _OrganizationIdentifier,
                    InvoiceType = _InvoiceType,
                    Location = _Location,
                    Industry = _Industry,
                    ZatcaCategory = _ZatcaCategory
                };
                /****************************** Generate Certificate Signing Request ******************************/

                AsymmetricCipherKeyPair keyPair;
                Pkcs10CertificationRequest certificateRequest;

                Dictionary<DerObjectIdentifier, string> values = new Dictionary<DerObjectIdentifier, string>();

                values.Add(X509Name.CN, companyData.CommonName);
                values.Add(X509Name.O, companyData.OrganizationName);
                values.Add(X509Name.OU, companyData.OrganizationUnitName);
                values.Add(X509Name.C, companyData.CountryName);

                // The subject keys are taken in reverse of their insertion order, so the DN is
                // encoded as C, OU, O, CN, unlike CSRGenerator, which encodes CN, O, OU, C.
                X509Name subjectDN = new X509Name(new ArrayList(values.Keys.Reverse().ToList()), values);
                // Location has no named X509Name constant in this code, so its attribute is
                // addressed by this raw OID.
                DerObjectIdentifier oid = new DerObjectIdentifier("2.5.4.26");
                
                // These attributes are not part of the subject; they become a directory name
                // inside the Subject Alternative Name extension.
                Dictionary<DerObjectIdentifier, string> values1 = new Dictionary<DerObjectIdentifier, string>();
                values1.Add(X509Name.Surname, companyData.SerialNumber);
                values1.Add(X509Name.UID, companyData.OrganizationIdentifier);
                values1.Add(X509Name.T, companyData.InvoiceType);
                values1.Add(oid, companyData.Location);
                values1.Add(X509Name.BusinessCategory, companyData.Industry);

                X509Name dirName = new X509Name(new ArrayList(values1.Keys), values1);
                GeneralNames subject = new GeneralNames(new GeneralName[] { new GeneralName(dirName) });
                string template = "";
                // The category picks the certificate template name: for example 2 gives
                // PREZATCA-Code-Signing, 1 gives ZATCA-Code-Signing, and 0 or any other value
                // falls back to TSTZATCA-Code-Signing.
                if (companyData.ZatcaCategory == 2)
                    template = "PREZATCA-Code-Signing";
                else if (companyData.ZatcaCategory == 1)
                    template = "ZATCA-Code-Signing";
                else
                    template = "TSTZATCA-Code-Signing";
                X509ExtensionsGenerator extGen = new X509ExtensionsGenerator();
                // DisplayText with content type 2 is written as a UTF8String, which matches the
                // DerUtf8String that CSRGenerator writes directly.
                extGen.AddExtension(MicrosoftObjectIdentifiers.MicrosoftCertTemplateV1, false, new DisplayText(2, template));
                extGen.AddExtension(X509Extensions.SubjectAlternativeName, false, subject);
                X509Extensions extensions = extGen.Generate();

                ECKeyPairGenerator gen = new ECKeyPairGenerator("ECDSA");
                DerObjectIdentifier objIdsecp256k1 = SecObjectIdentifiers.SecP256k1;
                X9ECParameters curve = Org.BouncyCastle.Crypto.EC.CustomNamedCurves.GetByOid(objIdsecp256k1);
                // Domain parameters are rebuilt from the secp256k1 curve's parts, and a fresh
                // SecureRandom makes each call produce a new key pair.
                gen.Init(new ECKeyGenerationParameters(new Org.BouncyCastle.Crypto.Parameters.ECDomainParameters(curve.Curve, curve.G, curve.N, curve.H, curve.GetSeed())
                    , new Org.BouncyCastle.Security.SecureRandom()));
                keyPair = gen.GenerateKeyPair();
                // The extensions reach the CSR through a PKCS#9 extensionRequest attribute, and
                // the request is signed with SHA-256 ECDSA using the new private key.
                certificateRequest = new Pkcs10CertificationRequest("SHA256withECDSA", subjectDN, keyPair.Public, new DerSet(new AttributePkcs(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(extensions))), keyPair.Private);

                StringBuilder csrText = new StringBuilder();
                PemWriter csrTextPemWriter = new Org.BouncyCastle.OpenSsl.PemWriter(new StringWriter(csrText));
                csrTextPemWriter.WriteObject(certificateRequest);
                csrTextPemWriter.Writer.Flush();
                // Only non-empty PEM output replaces CSRData, so an earlier value survives an
                // empty write.
                if (!String.IsNullOrEmpty(csrText.ToString()))
                {
                    CSRData = csrText.ToString();
                }

                StringBuilder privateKeyText = new StringBuilder();
                PemWriter privateKeyTextPemWriter = new Org.BouncyCastle.OpenSsl.PemWriter(new StringWriter(privateKeyText));
                privateKeyTextPemWriter.WriteObject(keyPair.Private);
                csrTextPemWriter.Writer.Flush();
                if (!String.IsNullOrEmpty(privateKeyText.ToString()))
                {
                    PrivateKey = privateKeyText.ToString();
                }
            }
            catch (Exception ex)
            {
                // Shows the inner exception's details when one exists, otherwise the exception
                // itself, and then returns with the fields unchanged.
                MessageBox.Show((ex.InnerException ?? ex).ToString());

            }
        }
        public static void CSRGenerator(string _CommonName, string _OrganizationName, string _OrganizationUnitName, string _CountryName, string _SerialNumber, string _OrganizationIdentifier, string _InvoiceType, string _Location, string _Industry, int _ZatcaCategory)
        {
            try
            {
                CompanyData companyData = new CompanyData
                {
                    CommonName = _CommonName,
                    OrganizationName = _OrganizationName,
                    OrganizationUnitName = _OrganizationUnitName,
                    CountryName = string.IsNullOrWhiteSpace(_CountryName) ? "SA" : _CountryName.Trim().ToUpper(),
                    SerialNumber = _SerialNumber,
                    OrganizationIdentifier = _OrganizationIdentifier,
                    InvoiceType = _InvoiceType,
                    Location = _Location,
                    Industry = _Industry,
                    ZatcaCategory = _ZatcaCategory
                };

                /****************************** Generate Certificate Signing Request ******************************/

                AsymmetricCipherKeyPair keyPair;
                Pkcs10CertificationRequest certificateRequest;
                // Null fields become empty strings here so the subject always has all four
                // attributes, in the order CN, O, OU, C.
                X509Name subjectDN = new X509Name(
                    new ArrayList { X509Name.CN, X509Name.O, X509Name.OU, X509Name.C },
                    new ArrayList { companyData.CommonName ?? string.Empty, companyData.OrganizationName ?? string.Empty, companyData.OrganizationUnitName ?? string.Empty, companyData.CountryName });
                DerObjectIdentifier oid = new DerObjectIdentifier("2.5.4.26");

                Dictionary<DerObjectIdentifier, string> UNI = new Dictionary<DerObjectIdentifier, string>();
                UNI.Add(X509Name.Surname, companyData.SerialNumber ?? string.Empty);
                UNI.Add(X509Name.UID, companyData.OrganizationIdentifier ?? string.Empty);
                UNI.Add(X509Name.T, companyData.InvoiceType ?? string.Empty);
                UNI.Add(oid, companyData.Location ?? string.Empty);                
                UNI.Add(X509Name.BusinessCategory, companyData.Industry ?? string.Empty);

                X509Name dirName = new X509Name(new ArrayList(UNI.Keys), UNI);
                
                // Tags the directory name explicitly as a DirectoryName general name.
                var gn = new GeneralNames(new GeneralName(GeneralName.DirectoryName, dirName));
                
                string template;
                if (companyData.ZatcaCategory == 2)
                    template = "PREZATCA-Code-Signing";
                else if (companyData.ZatcaCategory == 1)
                    template = "ZATCA-Code-Signing";
                else
                    template = "TSTZATCA-Code-Signing";

                var extGen = new X509ExtensionsGenerator();
                extGen.AddExtension(MicrosoftObjectIdentifiers.MicrosoftCertTemplateV1, false, new DerUtf8String(template));
                extGen.AddExtension(X509Extensions.SubjectAlternativeName, false, gn);
                X509Extensions extensions = extGen.Generate();
                
                ECKeyPairGenerator gen = new ECKeyPairGenerator("ECDSA");
                DerObjectIdentifier objIdsecp256k1 = SecObjectIdentifiers.SecP256k1;
                X9ECParameters curve = Org.BouncyCastle.Crypto.EC.CustomNamedCurves.GetByOid(objIdsecp256k1);
                gen.Init(new ECKeyGenerationParameters(new Org.BouncyCastle.Crypto.Parameters.ECDomainParameters(curve.Curve, curve.G, curve.N, curve.H, curve.GetSeed())
                    , new Org.BouncyCastle.Security.SecureRandom()));
                keyPair = gen.GenerateKeyPair();
                certificateRequest = new Pkcs10CertificationRequest("SHA256withECDSA", subjectDN,
                        keyPair.Public, new DerSet(new AttributePkcs(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(extensions))), keyPair.Private);

                StringBuilder csrText = new StringBuilder();
                // The PEM text is read from the StringBuilder after the using block, so disposing
                // the writer does not lose it.
                using (StringWriter csrTextStringWriter = new StringWriter(csrText))
                {
                    PemWriter csrTextPemWriter = new PemWriter(csrTextStringWriter);
                    csrTextPemWriter.WriteObject(certificateRequest);
                    csrTextPemWriter.Writer.Flush();
                }
                // Unlike CSRGenerator2, CSRData and PrivateKey are stored unconditionally once no
                // exception has occurred.
                CSRData = csrText.ToString();

                StringBuilder privateKeyText = new StringBuilder();
                using (StringWriter privateKeyStringWriter = new StringWriter(privateKeyText))
                {
                    PemWriter privateKeyTextPemWriter = new PemWriter(privateKeyStringWriter);
                    privateKeyTextPemWriter.WriteObject(keyPair.Private);
                    privateKeyTextPemWriter.Writer.Flush();
                }
                PrivateKey = privateKeyText.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }

        /// <summary>
        /// The parameters share their names with the static CSRData and OTP fields, so the values
        /// passed in are used, not the stored ones. A null argument makes Trim throw, and the catch
        /// reports it.
        /// </summary>
        public static void CSIDGenerator(string CSRData, string OTP, int zatcaCategory)
        {
            try
            {
                // Uses the same category-to-mode mapping as the template choice: 2 simulation, 1
                // production, anything else sandbox.
                if(zatcaCategory == 2)
                    mode = Mode.SIMULATION;
                else if (zatcaCategory == 1)
                    mode = Mode.PRODUCTION;
                else
                    mode = Mode.SANDBOX;
                // The service base URL is copied from application settings before the client is
                // created for this call.
                GlobalVariables.BaseUrl = Properties.Settings.Default.ZatcaUrl;
                ApiRequestLogic api = new ApiRequestLogic(mode);
                ComplianceCsrResponse complianceCsrResponse = new ComplianceCsrResponse();
                // Both branches make the same call; the only difference is that the sandbox branch
                // does not store the returned RequestId.
                if (mode==Mode.SANDBOX)
                {
                    complianceCsrResponse = api.GetComplianceCSIDAPI(OTP.Trim(), (string)CSRData.Trim());
                    // An error message is shown, and the stored credentials are left untouched
                    // because the next check skips the assignments.
                    if (!string.IsNullOrEmpty(complianceCsrResponse.ErrorMessage))
                        MessageBox.Show(complianceCsrResponse.ErrorMessage);
                    if (string.IsNullOrEmpty(complianceCsrResponse.ErrorMessage))
                    {
                        // The decoded token goes to Certificate, while the raw token is kept
                        // separately in Publickey.
                        Certificate = GlobalVariables.Base64Dencode(complianceCsrResponse.BinarySecurityToken);
                        Publickey = complianceCsrResponse.BinarySecurityToken;
                        Secret = complianceCsrResponse.Secret;
                    }
                }
                else
                {
                    
                    complianceCsrResponse = api.GetComplianceCSIDAPI(OTP.Trim(), (string)CSRData.Trim());
                    if (!string.IsNullOrEmpty(complianceCsrResponse.ErrorMessage))
                        MessageBox.Show(complianceCsrResponse.ErrorMessage);
                    if (string.IsNullOrEmpty(complianceCsrResponse.ErrorMessage))
                    {
                        Certificate = GlobalVariables.Base64Dencode(complianceCsrResponse.BinarySecurityToken);
                        Publickey = complianceCsrResponse.BinarySecurityToken;
                        Secret = complianceCsrResponse.Secret;
                        requestID = complianceCsrResponse.RequestId;
                    }
                }
            }
            catch (Exception ex)
            {

                // Only the exception message is shown here, unlike the other handlers, which show
                // the full details.
                MessageBox.Show(ex.Message);
            }
            


        }

        /// <summary>
        /// Requests production credentials and returns true only when the response carries no error
        /// message. Errors and exceptions are shown to the user and give false.
        /// </summary>
        public static bool CSIDGenerator(string _RequestId, string _Publickey, string _Secret, int zatcaCategory)
        {
            try
            {
                if (zatcaCategory == 2)
                    mode = Mode.SIMULATION;
                else if (zatcaCategory == 1)
                    mode = Mode.PRODUCTION;
                else
                    mode = Mode.SANDBOX;
                GlobalVariables.BaseUrl = Properties.Settings.Default.ZatcaUrl;
                ApiRequestLogic api = new ApiRequestLogic(mode);
                ComplianceCsrResponse complianceCsrResponse = new ComplianceCsrResponse();
                // Sends the request id, token and secret from an earlier compliance call; a
                // successful response overwrites all four stored credential fields.
                complianceCsrResponse = api.GetProductionCSIDAPI(_RequestId, _Publickey, _Secret);
                if (string.IsNullOrEmpty(complianceCsrResponse.ErrorMessage))
                {
                    Certificate = GlobalVariables.Base64Dencode(complianceCsrResponse.BinarySecurityToken);
                    Publickey = complianceCsrResponse.BinarySecurityToken;
                    Secret = complianceCsrResponse.Secret;
                    requestID = complianceCsrResponse.RequestId;
                    return true;
                }
                else
                {
                    MessageBox.Show(complianceCsrResponse.ErrorMessage);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Exceptions also give false, so callers can treat false as "fields not updated".
                MessageBox.Show((ex.InnerException ?? ex).ToString());
                return false;
            }

        }
    }
}
