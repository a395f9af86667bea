/*
 * Returns a per-user install id stored in AppData\EvsaNex\install.id. If the file is missing or
 * blank, a new id is generated and saved there.
 */
using System;
using System.IO;

namespace EvsaNex
{
    // The install id that the licence check reads when tbl_atype says A2 (frmMain.IsActivated).
    public static class SoftwareId
    {
        public static string GetOrCreateInstallId()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvsaNex", "install.id");
            // A file holding only whitespace counts as missing and is overwritten.
            if (File.Exists(path) && File.ReadAllText(path).Trim() != "")
            {
                return File.ReadAllText(path).Trim();
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The "N" format gives 32 hex digits without hyphens.
            string id = Guid.NewGuid().ToString("N");
            File.WriteAllText(path, id);
            return id;
        }
    }
}
