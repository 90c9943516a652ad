/*
 * Singleton that decrypts the settings file into FormMain.SETTING_FILE with AES-CBC and reads
 * values from it by scanning lines. Every read reopens and scans the whole file, and getValueInt
 * is built on getValueString. FileDecrypt must run before any reads. When decryption fails it
 * deletes the output, so reads fall back to their defaults.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SV_SensorSettingTool
{
    /// <summary>
    /// 設定ファイル(ini)のユーティリティクラス
    /// </summary>
    class clsInifileUtils
    {
        #region 定数

        /// <summary> 暗号化キー(AES-256) </summary>
        private const string AES_KEY = "SV_SensorSettingTool_AES256_Key!";
        /// <summary> 初期化ベクトル </summary>
        private const string AES_IV = "SV_Sensor_IV_16b";
        #endregion

        #region インスタンス

        /// <summary>
        /// シングルトンのインスタンスを取得する。
        /// </summary>
        internal static readonly clsInifileUtils mInstance = new clsInifileUtils();
        #endregion

        /// <summary>
        /// 暗号化された設定ファイルを復号し、FormMain.SETTING_FILE に出力する
        /// </summary>
        /// <param name="encFile">暗号化ファイル</param>
        public void FileDecrypt(string encFile)
        {
            try
            {
                using (Aes aes = Aes.Create())
                {
                    // Aes accepts only 16, 24 or 32-byte keys and a 16-byte IV. ASCII encoding
                    // gives one byte per character, so changing these strings to another length
                    // throws, and the exception is caught below.
                    aes.Key = Encoding.ASCII.GetBytes(AES_KEY);
                    aes.IV = Encoding.ASCII.GetBytes(AES_IV);
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;

                    // FileMode.Create truncates any previous output. A wrong key or bad padding
                    // surfaces as an exception during copying or disposal.
                    using (FileStream fsIn = new FileStream(encFile, FileMode.Open, FileAccess.Read))
                    using (CryptoStream cs = new CryptoStream(fsIn, aes.CreateDecryptor(), CryptoStreamMode.Read))
                    using (FileStream fsOut = new FileStream(FormMain.SETTING_FILE, FileMode.Create))
                    {
                        cs.CopyTo(fsOut);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
                // 復号できなかった（途中まで書かれた、または前回の）設定ファイルは使わない
                DeleteFile(FormMain.SETTING_FILE);
            }
        }

        /// <summary>
        /// 設定値(文字列)を取得する
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultValue">見つからない場合の値</param>
        /// <param name="file">設定ファイル</param>
        public string getValueString(string section, string key, string defaultValue, string file)
        {
            string value = defaultValue;
            try
            {
                bool bSection = false;
                // The whole file is read as UTF-8 on every call.
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string str = line.Trim();
                    // Example: with lines "[A]", "x=1", "[B]", "x = 2", looking up section B, key
                    // x returns "2". The search stops at the first header after the target
                    // section, and the first matching key wins.
                    if (str.StartsWith("[") && str.EndsWith("]"))
                    {
                        // 対象セクションの終わりで検索終了
                        if (bSection)
                        {
                            break;
                        }
                        bSection = (str.Substring(1, str.Length - 2).Trim() == section);
                    }
                    else if (bSection && str.IndexOf('=') > 0 && str.Substring(0, str.IndexOf('=')).Trim() == key)
                    {
                        value = str.Substring(str.IndexOf('=') + 1).Trim();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing or unreadable file returns defaultValue.
                Program.appLog.WriteLine(ex.ToString());
            }
            return value;
        }

        /// <summary>
        /// 設定値(数値)を取得する
        /// </summary>
        public int getValueInt(string section, string key, int defaultValue, string file)
        {
            int value;
            // A missing key gives "", which fails TryParse. Non-numeric or out-of-range text such
            // as "abc" also gives defaultValue.
            if (int.TryParse(getValueString(section, key, "", file), out value) == false)
            {
                value = defaultValue;
            }
            return value;
        }

        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="file">ファイル名</param>
        public void DeleteFile(string file)
        {
            try
            {
                File.Delete(file);
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }
    }
}
