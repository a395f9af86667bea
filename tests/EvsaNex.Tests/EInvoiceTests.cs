/*
 * Checks e-invoice reporting for Saudi Arabia and Jordan against a local HTTP process that
 * TaxPortalFixture starts once for the class, with the ZatcaUrl and JoFotaraUrl settings pointed
 * at it. Each test writes a sale with Sale, which adds a tbl_inventory row and its zatca_invoices
 * row under a fresh serial. It then passes that serial to InvoiceQR2.PrepareInvoice and reads back
 * REPORTED, QRCode and ErrorMessage through Row. xUnit disposes each test's instance afterwards,
 * and Dispose nulls the Onboarding credentials so one test's CSID data does not carry into the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using EvsaNex;
using Xunit;

// Runs the tax portals' stand-in (stubs/TaxPortal, built with the solution) on a free port and points the program's portal settings at it.
public class TaxPortalFixture : IDisposable
{
    readonly Process portal;
    public TaxPortalFixture()
    {
        // Port 0 lets the OS choose a free loopback port; the listener is stopped at once so the
        // child process can bind that number.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        // Climbs five directories from the test output folder to the TaxPortal Debug build; if
        // that DLL is missing, dotnet exits and the wait loop below stops retrying and throws.
        string dll = Path.Combine(Path.GetDirectoryName(typeof(TaxPortalFixture).Assembly.Location), "../../../../../stubs/TaxPortal/bin/Debug/net10.0/TaxPortal.dll");
        portal = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.GetFullPath(dll) + "\" --port " + port) { UseShellExecute = false, RedirectStandardOutput = true });
        portal.BeginOutputReadLine();
        for (int i = 0; ; i++)
        {
            // Retries a TCP connect every 100 ms; after 100 failed tries (about ten seconds), or
            // once the child has exited, the filter no longer matches and the SocketException
            // fails the fixture.
            try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) when (i < 100 && !portal.HasExited) { System.Threading.Thread.Sleep(100); }
        }
        // These settings are process-wide, so the program under test sends both countries'
        // requests to this local port.
        EvsaNex.Properties.Settings.Default.ZatcaUrl = "http://127.0.0.1:" + port + "/";
        EvsaNex.Properties.Settings.Default.JoFotaraUrl = "http://127.0.0.1:" + port + "/core/invoices/";
    }
    public void Dispose() => portal.Kill();
}

[Collection("db")]
public class EInvoiceTests : IClassFixture<TaxPortalFixture>, IDisposable
{
    // A cash sale of 2 × 3.00 without tax in the price, written as the sales POS writes it, with its zatca_invoices row.
    static string Sale(decimal taxRate, decimal net)
    {
        string serial = "SI-E" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // Two pieces at 3.00 give a total of 6, and the caller passes the net with tax added: 15%
        // gives 6.9 and 16% gives 6.96, while 7.96 is one more than the lines add up to.
        DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, account_id, warehouse_id, products_id, price_cost, product_price, product_quantity, produc_disca, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, currency_id, exchange_rate, payment_type, total, net, cUser) "
            + "VALUES (3, @s, GETDATE(), 0, 1, 1, 1, 3, 2, 0, 0, @net, 0, 0, 1, @rate, 1, 1, 1, 6, @net, 'admin'); INSERT INTO zatca_invoices (serial) VALUES (@s)",
            new List<SqlParameter> { new SqlParameter("@s", serial), new SqlParameter("@rate", taxRate), new SqlParameter("@net", net) });
        return serial;
    }
    static DataRow Row(string serial)
    {
        DataTable t = new DataTable();
        DB.FillDT(ref t, "SELECT REPORTED, QRCode, ErrorMessage FROM zatca_invoices WHERE serial=@s", new List<SqlParameter> { new SqlParameter("@s", serial) });
        return t.Rows[0];
    }
    public void Dispose() => Onboarding.CSRData = Onboarding.PrivateKey = Onboarding.Certificate = Onboarding.Publickey = Onboarding.Secret = null;

    // Saudi Arabia: onboarding gets a CSID from the portal, the sale is signed with its QR and SYS.SyncZatca reports it.
    [Fact]
    public void SaudiSaleIsSignedAndReported()
    {
        Dialogs.Answer(DialogResult.OK);
        // Leaves a single seller row without tax number, certificate or private key, so the check
        // after onboarding can only pass on what the form stored.
        DB.ExNonQuery("DELETE FROM Tax_Seller; INSERT INTO Tax_Seller (SupplierPartyID, SupplierPartyStreetName, SupplierPartyBuildingNumber, SupplierPartyCityName, SupplierPartyPostalZone, ZatcaCategory, PIH, cUser) "
            + "VALUES ('1010010000', 'King Fahd Rd', '1234', 'Riyadh', '12345', 0, '', 'admin')", null);
        using (var f = new frmZatcaOnboarding())
        {
            string[] v = { "zCommonName=EGS1-EvsaNex", "zOrgName=Test Shop", "zUnit=Main", "zSerial=1-EvsaNex|2-1|3-1", "zTaxNo=399999999900003", "zInvoiceType=1100", "zLocation=Riyadh", "zIndustry=Retail", "zOTP=123345" };
            // Each entry is name=value, and the control is searched for through the whole form
            // tree; a value holding '=' would be cut at it.
            foreach (string s in v) f.Controls.Find(s.Split('=')[0], true)[0].Text = s.Split('=')[1];
            // cSave_Click is private, so it is invoked by reflection with a null sender while the
            // form is still undisposed.
            typeof(frmZatcaOnboarding).GetMethod("cSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }
        Assert.Contains("Saved successfully", Dialogs.Messages);
        Assert.Equal("399999999900003", DB.ExScalar("SELECT SupplierPartyCompanyID FROM Tax_Seller WHERE Certificate IS NOT NULL AND PrivateKey IS NOT NULL", null));
        string serial = Sale(15, 6.9m);

        Assert.Equal("DONE", new InvoiceQR2().PrepareInvoice(serial, false, 0, 6));
        // The filter is SQL text on the ZI alias, limiting the sync to this test's invoice.
        SYS.SyncZatca(true, "ZI.serial='" + serial + "'");

        DataRow r = Row(serial);
        Assert.True((bool)r["REPORTED"], r["ErrorMessage"].ToString());
        Assert.True(r["QRCode"].ToString().Length > 100);

        // a test-case invoice that the portal refuses (the CSID's secret is wrong) is not taken as done
        DB.ExNonQuery("UPDATE Tax_Seller SET Secret='wrong'", null);
        Assert.NotEqual("DONE", new InvoiceQR2().PrepareInvoice("", true, 1, 6));
    }

    // Jordan: the sale goes to JoFotara encoded by JordonQR and its QR is stored; a sale whose net doesn't match its lines is refused.
    [Fact]
    public void JordanSaleIsSubmittedAndBrokenTotalRefused()
    {
        // Sys_Setting is shared by all tests, so the tax number is saved here and restored in
        // finally.
        object taxno = SYS.Sys_Setting.Rows[0]["taxno"];
        SYS.Sys_Setting.Rows[0]["taxno"] = "12345678";
        Onboarding.zCategory = 1;
        Onboarding.requestID = "1234567";
        Onboarding.Publickey = "client-id";
        Onboarding.Secret = "secret-key-123";
        try
        {
            string good = Sale(16, 6.96m), broken = Sale(16, 7.96m);
            Assert.Equal("DONE", new InvoiceQR2().PrepareInvoice(good, false, 0, 12));
            Assert.NotEqual("DONE", new InvoiceQR2().PrepareInvoice(broken, false, 0, 12));

            Assert.True((bool)Row(good)["REPORTED"]);
            Assert.True(Row(good)["QRCode"].ToString().Length > 50);
            Assert.Contains("TaxExclusiveAmount", Row(broken)["ErrorMessage"].ToString());
        }
        finally { SYS.Sys_Setting.Rows[0]["taxno"] = taxno; }
    }
}
