// The program's settings (Settings.settings): printer and screen choices, saved per user; the database server and its login, the key
// of imported data files and the tax portals' addresses, read from EvsaNex.exe.config (App.config).
namespace EvsaNex.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        // Mono writes a setting still at its default as an empty value: mark each one as set before saving.
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty p in Properties) this[p.Name] = this[p.Name];
            base.Save();
        }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string invoice_printer { get => (string)this["invoice_printer"]; set => this["invoice_printer"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("1")]
        public int printer_paper_size { get => (int)this["printer_paper_size"]; set => this["printer_paper_size"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool IsSizable { get => (bool)this["IsSizable"]; set => this["IsSizable"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool LastLookUpValue { get => (bool)this["LastLookUpValue"]; set => this["LastLookUpValue"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string SkinName { get => (string)this["SkinName"]; set => this["SkinName"] = value; }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string PaletteName { get => (string)this["PaletteName"]; set => this["PaletteName"] = value; }

        [global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("127.0.0.1")]
        public string Server { get => (string)this["Server"]; set => this["Server"] = value; }

        [global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string DbUser { get => (string)this["DbUser"]; set => this["DbUser"] = value; }

        [global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string DbPassword { get => (string)this["DbPassword"]; set => this["DbPassword"] = value; }

        [global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string DatabaseKey { get => (string)this["DatabaseKey"]; set => this["DatabaseKey"] = value; }

        [global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("https://gw-fatoora.zatca.gov.sa/e-invoicing/")]
        public string ZatcaUrl { get => (string)this["ZatcaUrl"]; set => this["ZatcaUrl"] = value; }

        [global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("https://backend.jofotara.gov.jo/core/invoices/")]
        public string JoFotaraUrl { get => (string)this["JoFotaraUrl"]; set => this["JoFotaraUrl"] = value; }
    }
}
