/*
 * Decides whether this installation is licensed by turning a hardware serial (a disk serial read
 * through WMI or a native library, or the processor ID) into a dashed key. That key is then
 * matched against an embedded key list or against a dated account row in the database.
 * ProductLicense picks the serial source from the Windows version, and checkKey turns the serial
 * into a key through two rounds of GenerateKey, which rests on Encrypts. Results land in shared
 * static state: LicKeys.Keys_lic and refKeys, plus MyVariable._hdd and _k, which later code can
 * read. The class also holds general string helpers: Triple DES encryption keyed by an MD5 hash, a
 * character-flipping cipher and a pairwise character swap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;
using System.Net.Sockets;

using System.Data.OleDb;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;


using System.Diagnostics;
using JaldeZa;
using System.Net.NetworkInformation;
using Microsoft.Win32;



namespace JaldeZa
{
    class cSecurity
    {
        #region Khai bao

        // check ma dang ky
        [DllImport("HDDPhysic", EntryPoint = "Init")]
        public static extern int Init(string sUser, string sRegCode);
        /// <summary>
        /// win7 treats Init's return as the number of disks to probe, and a positive return here as
        /// success. On success the serial is read back from the caller's StringBuilder.
        /// </summary>
        [DllImport("HDDPhysic", EntryPoint = "GetPhysicInfo")]
        public static extern int GetPhysicInfo(int diskIndex, int InfoType, StringBuilder pHddInfo);
        /// <summary>
        /// Pass phrase fed to both GenerateKey rounds in checkKey; Encrypts only uses its first 16
        /// characters.
        /// </summary>
        private static string passEncrypt_lic = "<LICENSE_PASSPHRASE>";
        public static string passEncrypt = "<LICENSE_PASSPHRASE>";

        #endregion
        #region lay ma HDD

        /// <summary>
        /// The MD5 hash of the pass key gives 16 bytes, used as a two-part Triple DES key in ECB
        /// mode with PKCS7 padding. The same text and key therefore always give the same Base64
        /// output. DecryptMd5 with the same pass key reverses it, and any exception yields an empty
        /// string.
        /// </summary>
        public static string EncryptMd5(string sOriginal, string sPassKey)
        {
            try
            {
                byte[] byHash;
                byte[] byOriginal = System.Text.Encoding.UTF8.GetBytes(sOriginal);
                // Step 1. Dung md5 hash de lay mang byte tu passkey
                MD5CryptoServiceProvider objMD5 = new MD5CryptoServiceProvider();
                byHash = objMD5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sPassKey));
                objMD5.Clear();
                // Step 2. Tao Cipher va nhung thiet lap can thiet
                //Cipher: hay con goi la provider
                TripleDESCryptoServiceProvider objProvider = new TripleDESCryptoServiceProvider();
                objProvider.Key = byHash;
                objProvider.Mode = CipherMode.ECB;
                objProvider.Padding = PaddingMode.PKCS7;
                ICryptoTransform objCSPEncryptor = objProvider.CreateEncryptor();
                //Buoc ba: Ma hoa
                byte[] byResult = objCSPEncryptor.TransformFinalBlock(byOriginal, 0, byOriginal.Length);
                objProvider.Clear();
                return Convert.ToBase64String(byResult, 0, byResult.Length);
            }
            catch (Exception)
            {

                return "";
            }

        }
        /// <summary>
        /// The pass phrase is passed by ref, so a caller's variable longer than 16 characters is
        /// cut to its first 16. Text that is empty or only whitespace returns an empty string.
        /// Anything else is Rijndael-encrypted through Encryption.Symmetric and returned as hex,
        /// which GenerateKey then slices.
        /// </summary>
        public static string Encrypts(ref string pPassPhrase, string pTextToEncrypt)
        {
            if (pPassPhrase.Length > 16)
            {
                pPassPhrase = pPassPhrase.Substring(0, 16);
            }
            if (pTextToEncrypt.Trim().Length == 0)
            {
                return string.Empty;
            }
            else
            {
                Encryption.Data MyKey = new Encryption.Data(pPassPhrase);
                Encryption.Symmetric SymmetricObject = new Encryption.Symmetric(Encryption.Symmetric.Provider.Rijndael, true);
                Encryption.Data EncryptedData = SymmetricObject.Encrypt(new Encryption.Data(pTextToEncrypt), MyKey);
                return EncryptedData.ToHex();
            }
        }

        // giai ma
        public static string DecryptMd5(string sToOriginal, string sPassKey)
        {
            // Reverses EncryptMd5. Bad Base64, a wrong pass key or broken padding all throw and
            // end in the empty-string return, so the caller cannot tell a failure from an empty
            // plaintext.
            try
            {
                byte[] byHash;
                byte[] toOriginal = Convert.FromBase64String(sToOriginal);
                // Step 1. Dung md5 hash de lay mang byte tu passkey
                MD5CryptoServiceProvider objMD5 = new MD5CryptoServiceProvider();
                byHash = objMD5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sPassKey));
                objMD5.Clear();
                // Step 2. Tao TriplesDESCryptoServiceProvider
                TripleDESCryptoServiceProvider objProvider = new TripleDESCryptoServiceProvider();
                objProvider.Key = byHash;
                objProvider.Mode = CipherMode.ECB;
                objProvider.Padding = PaddingMode.PKCS7;
                ICryptoTransform objCSPDecryptor = objProvider.CreateDecryptor();
                //Buoc ba: Giai ma
                byte[] byResult = objCSPDecryptor.TransformFinalBlock(toOriginal, 0, toOriginal.Length);
                objProvider.Clear();
                return System.Text.Encoding.UTF8.GetString(byResult);
            }
            catch (Exception)
            {

                return "";
            }
        }
        /// <summary>
        /// Flips the top bit of each character's code: 'A' (65) becomes code 193, and 193 becomes
        /// 65 again. For codes up to 255 other than 128, running it twice restores the text.
        /// </summary>
        public static string SimpleCrypt(string Text)
        {
            if (string.IsNullOrEmpty(Text)) return "";
            else
            {
                char CryptKey = 'p';
                int i, n, intVal;
                char c;
                string Val = "";
                i = 0;
                n = Text.Length;
                for (i = 0; i <= n - 1; i++)
                {
                    c = Text[i];
                    intVal = Convert.ToInt32(c);
                    // Code exactly 128 matches neither branch, so CryptKey keeps its previous
                    // output character ('p' if it is the first), and that character is appended
                    // again.
                    if (intVal < 128)
                    {
                        CryptKey = Convert.ToChar(intVal + 128);
                    }
                    else if (intVal > 128)
                    {
                        CryptKey = Convert.ToChar(intVal - 128);
                    }
                    Val += CryptKey.ToString();
                }
                return Val;
            }
        }
        /// <summary>
        /// Every disk drive is visited, but each pass overwrites the serial, so only the last
        /// drive's serial is checked. A drive whose SerialNumber is null throws, which ends in
        /// false.
        /// </summary>
        public static bool win10()
        {
            try
            {
                ManagementObjectSearcher myVolumeSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive ");
                string HDDSerialNumber = "";
                foreach (ManagementObject myObject in myVolumeSearcher.Get())
                {
                    HDDSerialNumber = myObject["SerialNumber"].ToString().Trim();
                }
                return checkKey(HDDSerialNumber);
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Ham kiem tra ban quyen theo Serial Number của Processor.
        /// </summary>
        /// <returns>true neu ma Processor hop le.</returns>
        public static bool GetProcessorId()
        {
            // Only the first processor decides the result, and an empty processor list falls
            // through to false. The check goes through checkKeyCPU rather than checkKey.
            try
            {
                ManagementClass mc = new ManagementClass("win32_processor");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    string CPUID;
                    CPUID = mo.Properties["processorID"].Value.ToString();
                    return checkKeyCPU(CPUID);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// tra ma hard disk win7 tro xuong
        /// </summary>
        /// <returns></returns>
        private static bool win7()
        {
            try
            {
                // Buffer the native call writes the disk information into, with 1024 characters of
                // capacity.
                StringBuilder pHddInfo = new StringBuilder(1024); //Chuỗi chứa thông tin trả ra
                int hddcount = Init("<HDDPHYSIC_USER>", "<HDDPHYSIC_REGCODE>"); //Khởi tạo thư viện
                string _hddserial = string.Empty;
                // The first disk for which the native call succeeds decides the result, and later
                // disks are never tried. If no disk succeeds, the method falls out of the loop and
                // returns false.
                for (int i = 0; i < hddcount; i++)
                {
                    if (GetPhysicInfo(i, 0, pHddInfo) > 0) //Gọi hàm lấy thông tin vật lý của ổ cứng
                    {
                        _hddserial = pHddInfo.ToString();
                        return checkKey(_hddserial);
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        #endregion

        public static bool ProductLicense()
        {
            // On a computer with exactly this name, both license flags are set and true is
            // returned without reading any hardware.
            if (SystemInformation.ComputerName == "DEVBOX01")
            {
                LicKeys.Keys_lic = true;
                LicKeys.refKeys = "DEVBOX01";
                return true;
            }
            else
                try
                {
                    // Major version 10 or 8, or 6.2 and 6.3, use the WMI disk query. Every other
                    // version, for example 6.1, uses the native disk library.
                    int os = Environment.OSVersion.Version.Major;
                    if (os == 10 || os == 8)
                    {
                        return win10();
                    }
                    if (os == 6)
                    {
                        switch (Environment.OSVersion.Version.Minor)
                        {
                            case 2: return win10();
                            case 3: return win10();
                        }
                    }
                    return win7();
                }
                catch
                {
                    return false;
                }
        }

        /// <summary>
        /// Swaps each adjacent pair of characters, so "abcde" becomes "badce": with an odd length,
        /// the last character stays in place. A null input throws on s.Length and is returned
        /// unchanged by the catch.
        /// </summary>
        public static string ChangeString(string s)
        {
            string r = "";
            ArrayList arrTemp = new ArrayList();
            try
            {
                for (int i = 0; i < s.Length; i++)
                {
                    arrTemp.Add(s.Substring(i, 1));
                }

                for (int i = 0; i < arrTemp.Count - 1; i += 2)
                {

                    string strTemp; strTemp = arrTemp[i].ToString();
                    string strTemp1; strTemp1 = arrTemp[i + 1].ToString();
                    arrTemp[i] = strTemp1;
                    arrTemp[i + 1] = strTemp;
                }

                foreach (string a in arrTemp)
                {
                    r += a;
                }
            }
            catch
            {
                return s;
            }
            return r;
        }

        #region Generate Keys license

        /// <summary>
        /// Ham kiem tra bo key
        /// </summary>
        /// <param name="_hddserial"></param>
        /// <returns></returns>
        private static bool checkKey(string _hddserial)
        {
            string HDDKey = null;
            // The serial is wrapped as "AD" + serial + "F" before hashing. GenerateKey then runs
            // twice: the first key is kept in MyVariable._hdd, and the key of that key becomes the
            // license key. These calls sit outside the try, so an exception from them leaves
            // checkKey, and ProductLicense or win10 turns it into false.
            _hddserial = "AD" + _hddserial + "F";
            GenerateKey(passEncrypt_lic, _hddserial, ref HDDKey);
            MyVariable._hdd = HDDKey;
            GenerateKey(passEncrypt_lic, HDDKey, ref HDDKey);
            MyVariable._k = HDDKey;
            try
            {
                if (HDDKey == null)
                {
                    LicKeys.refKeys = string.Empty;
                }
                LicKeys.refKeys = HDDKey;
                String lstHDDKey = @"<LICENSE_KEY_LIST>";
                // Matching is a substring test on the embedded list, so the key only needs to
                // appear somewhere inside it.
                if (lstHDDKey.Contains(HDDKey))
                {
                    LicKeys.Keys_lic = true;
                    return true;
                }
                else
                {
                    try
                    {
                        // Reads last_date from the active (status = 1) tblCsAccount row whose
                        // fullname equals the key. Once CheckTrial1000 passes, a date 6 or more
                        // days old offers an update, and a yes launches AutoUpdate.exe and exits.
                        // The license is accepted only if the date is within the last 10 days.
                        // Example: 8 days old prompts and is still accepted, 12 days old prompts
                        // and then returns false.
                        string strDate = cSystemLib.GetInfofromId("last_date", "tblCsAccount", "fullname", HDDKey, " and status = 1");
                        if (!string.IsNullOrEmpty(strDate))
                        {
                            if (!cSystemLib.CheckTrial1000()) return false;
                            DateTime getPosDate = MyConvert.CVDateTime(strDate);
                            DateTime vDate = DateTime.Now.AddDays(-10);
                            //lau lan kiem tra thang moi
                            if (getPosDate.AddDays(6) <= DateTime.Now)
                            {
                                if (cSystemLib.NewMsgBox("Cập nhật lại bản quyền phần mềm ?", 2) == 1)
                                {
                                    System.Diagnostics.Process.Start(Application.StartupPath + @"\AutoUpdate.exe");
                                    cSystemLib.ApplicationExit();
                                }
                            }
                            if (getPosDate >= vDate)
                            {
                                LicKeys.Keys_lic = true;
                                return true;
                            }
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Reached when the key is not in the list and there is either no dated row or a
                // row older than 10 days.
                return false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Lỗi kiểm tra mã số bản quyền");
                return false;
            }
        }

        /// <summary>
        /// Ham kiem tra bo key CPU
        /// </summary>
        /// <param name="_hddserial"></param>
        /// <returns></returns>
        private static bool checkKeyCPU(string _hddserial)
        {
            // _hdd is the raw ID run through GenerateKeyCPU. The license key instead drops the
            // ID's second character and appends "V" before the same step. After that, acceptance
            // follows the same list-then-database rules as checkKey.
            MyVariable._hdd = GenerateKeyCPU(_hddserial);
            string CPUkey = EnryptString(_hddserial);
            CPUkey = GenerateKeyCPU(CPUkey);
            MyVariable._k = CPUkey;
            try
            {
                if (CPUkey == null)
                {
                    LicKeys.refKeys = string.Empty;
                }
                LicKeys.refKeys = CPUkey;
                String lstHDDKey = @"<LICENSE_KEY_LIST>";
                if (lstHDDKey.Contains(CPUkey))
                {
                    LicKeys.Keys_lic = true;
                    return true;
                }
                else
                {
                    try
                    {
                        string strDate = cSystemLib.GetInfofromId("last_date", "tblCsAccount", "fullname", CPUkey, " and status = 1");
                        if (!string.IsNullOrEmpty(strDate))
                        {
                            if (!cSystemLib.CheckTrial1000()) return false;
                            DateTime getPosDate = MyConvert.CVDateTime(strDate);
                            DateTime vDate = DateTime.Now.AddDays(-10);
                            //lau lan kiem tra thang moi
                            if (getPosDate.AddDays(6) <= DateTime.Now)
                            {
                                if (cSystemLib.NewMsgBox("Cập nhật lại bản quyền phần mềm ?", 2) == 1)
                                {
                                    System.Diagnostics.Process.Start(Application.StartupPath + @"\AutoUpdate.exe");
                                    cSystemLib.ApplicationExit();
                                }
                            }
                            if (getPosDate >= vDate)
                            {
                                LicKeys.Keys_lic = true;
                                return true;
                            }
                        }
                        return false;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Lỗi kiểm tra mã số bản quyền");
                return false;
            }
        }

        /// <summary>
        /// Uppercases the client name, encrypts it, keeps the first 16 characters and inserts
        /// dashes at indexes 4, 8 and 12, each counted after the earlier insertions. Example:
        /// "0123456789ABCDEF" becomes "0123-456-789-ABCDEF", in groups of 4, 3, 3 and 6. An
        /// encrypted result shorter than 16 characters makes Remove throw to the caller.
        /// </summary>
        public static void GenerateKey(string pPassPhrase, string pClientName, ref string strKeys)
        {
            string key = cSecurity.Encrypts(ref pPassPhrase, pClientName.ToUpper());
            if (!string.IsNullOrEmpty(key))
            {
                key = key.Remove(16, key.Length - 16);
                key = key.Insert(4, "-");
                key = key.Insert(8, "-");
                key = key.Insert(12, "-");
            }
            strKeys = key;
        }

        /// <summary>
        /// Appends the salt, then cuts and dashes the result like GenerateKey, without encrypting.
        /// If the combined string is under 16 characters, Remove throws and an empty string is
        /// returned.
        /// </summary>
        public static string GenerateKeyCPU(string pClientName)
        {
            try
            {
                string key = pClientName + "<CPU_KEY_SALT>";
                key = key.Remove(16, key.Length - 16);
                key = key.Insert(4, "-");
                key = key.Insert(8, "-");
                key = key.Insert(12, "-");
                return key;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Removes the character at index 1 and appends "V", so "BFEBFBFF" becomes "BEBFBFFV". A
        /// string shorter than two characters makes Remove throw and is returned unchanged.
        /// </summary>
        public static string EnryptString(string strEncrypted)
        {
            try
            {
                strEncrypted = strEncrypted.Remove(1, 1);
                return strEncrypted + "V";
            }
            catch (Exception)
            {
                return strEncrypted;
            }
        }
        #endregion
    }
}
