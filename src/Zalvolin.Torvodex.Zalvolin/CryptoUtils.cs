/*
 * Encrypts or decrypts a whole file with AES under a UTF-8 key and writes the result into a DB
 * subfolder of a per-user folder under local application data. Encrypt and Decrypt both go through
 * DoCrypto, which reads the input fully, transforms it in one call and names the output after
 * outputFileName with a .db extension. Decrypt returns the written path, while Encrypt discards
 * it. GetSecureFolder creates the base folder on first use and gives the current user full control
 * of it.
 */
using System;

namespace Zalvolin.Torvodex.Zalvolin
{
    public class CryptoUtils
    {
        private const string ALGORITHM = "AES";

        public static void Encrypt(string key, string inputFile, string outputFile)
        {
            DoCrypto(true, key, inputFile, outputFile);
        }

        public static string Decrypt(string key, string inputFile, string outputFileName)
        {
            return DoCrypto(false, key, inputFile, outputFileName);
        }

        private static string DoCrypto(bool isEncrypt, string key, string inputFile, string outputFileName)
        {
            try
            {
                byte[] keyBytes = System.Text.Encoding.UTF8.GetBytes(key);
                // Key length is counted in UTF-8 bytes, not characters: 16 ASCII characters give
                // 16 bytes and AES-128, but any non-ASCII character takes two or more bytes. The
                // catch below also traps this exception, so a bad key ends in a null return.
                if (keyBytes.Length != 16 && keyBytes.Length != 24 && keyBytes.Length != 32)
                    throw new ArgumentException("طول المفتاح غير صحيح. يجب أن يكون 16 أو 24 أو 32 بايت مثل Java AES.");

                using (var aes = System.Security.Cryptography.Aes.Create())
                {
                    aes.Key = keyBytes;
                    aes.Mode = System.Security.Cryptography.CipherMode.ECB; // مثل Java AES افتراضيًا
                    aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                    var cryptoTransform = isEncrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();

                    byte[] inputBytes = System.IO.File.ReadAllBytes(inputFile);
                    // The whole file is transformed in one block, so its size is bounded by
                    // memory. On decryption, a wrong key or damaged data can fail the PKCS7
                    // padding check and throw, which also yields null.
                    byte[] outputBytes = cryptoTransform.TransformFinalBlock(inputBytes, 0, inputBytes.Length);

                    // مجلد الملفات المشفرة
                    string secureFolder = GetSecureFolder();
                    string dbFolder = System.IO.Path.Combine(secureFolder, "DB");
                    if (!System.IO.Directory.Exists(dbFolder))
                        System.IO.Directory.CreateDirectory(dbFolder);
                    // Only the base name is kept and the extension becomes .db, so
                    // "C:\in\data.txt" becomes ZalvolinSecure\DB\data.db. An existing file of that
                    // name is overwritten.
                    string outputPath = System.IO.Path.Combine(dbFolder, System.IO.Path.GetFileNameWithoutExtension(outputFileName) + ".db");
                    System.IO.File.WriteAllBytes(outputPath, outputBytes);

                    return outputPath;
                }
            }
            catch
            {
                return null; // حصل خطأ في التشفير أو فك التشفير
            }
        }
        private static string GetSecureFolder()
        {
            // مجلد آمن داخل بيانات التطبيق المحلية
            string folder = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "ZalvolinSecure"
            );

            // Permissions are applied only when the folder is first created; a folder that already
            // exists keeps whatever access it has.
            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);

                // تعيين الصلاحيات على المستخدم الحالي فقط
                System.Security.AccessControl.DirectorySecurity ds = new System.Security.AccessControl.DirectorySecurity();
                System.Security.Principal.SecurityIdentifier currentUser = System.Security.Principal.WindowsIdentity.GetCurrent().User;
                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(currentUser,
                    System.Security.AccessControl.FileSystemRights.FullControl,
                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                    System.Security.AccessControl.PropagationFlags.None,
                    System.Security.AccessControl.AccessControlType.Allow);

                ds.SetOwner(currentUser);
                ds.AddAccessRule(rule);

                System.IO.Directory.SetAccessControl(folder, ds);
            }

            return folder;
        }
    }
}
