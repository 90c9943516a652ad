/*
 * FTP client on FtpWebRequest that exchanges files with the sensor. Each operation builds its own
 * request with the stored credentials, passive binary mode, no keep-alive and a 10-second timeout,
 * so ConnectFtp and DisconnectFtp only write to the log. Request failures are caught, logged and
 * appended to the caller's ref string. Callers test that string for "" after each call, and
 * several calls can build up one message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace SV_SensorSettingTool
{
    /// <summary>
    /// ＳＶセンサとのFTP通信クラス
    /// </summary>
    class clsFtpTool
    {
        #region インスタンス

        /// <summary>
        /// シングルトンのインスタンスを取得する。
        /// </summary>
        internal static readonly clsFtpTool mInstance = new clsFtpTool();
        #endregion

        /// <summary>
        /// FTPサーバ接続
        /// （要求ごとに接続するため、ここでは接続先を記録するのみ。
        ///   センサ再起動中でもエラーとしない）
        /// </summary>
        public void ConnectFtp(ref string msg)
        {
            try
            {
                // Nothing is contacted here, so this call can only fail on logging.
                Program.ftpAccessLog.WriteLine("FTP接続：" + FormMain.mFtpRoot + " (" + FormMain.mFtpUserID + ")");
            }
            catch (Exception ex)
            {
                msg += ex.Message;
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// FTPサーバ切断
        /// </summary>
        public void DisconnectFtp(string root, ref string msg)
        {
            try
            {
                Program.ftpAccessLog.WriteLine("FTP切断：" + root);
            }
            catch (Exception ex)
            {
                msg += ex.Message;
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// ファイルを取得し、ローカルに保存する
        /// </summary>
        /// <returns>ファイルの内容</returns>
        public string GetFtpFile(string serverFile, string localFile, ref string msg)
        {
            string text = "";
            try
            {
                byte[] data;
                using (FtpWebResponse res = Request(serverFile, WebRequestMethods.Ftp.DownloadFile))
                using (Stream st = res.GetResponseStream())
                using (MemoryStream ms = new MemoryStream())
                {
                    st.CopyTo(ms);
                    data = ms.ToArray();
                }
                File.WriteAllBytes(localFile, data);
                // The bytes are saved unchanged. The returned text is decoded as UTF-8 when
                // FormMain.mFtpUTF_8 is 1 and as Shift_JIS otherwise. On any failure "" is
                // returned.
                text = (FormMain.mFtpUTF_8 == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS")).GetString(data);
            }
            catch (Exception ex)
            {
                msg += Error(serverFile, ex);
            }
            return text;
        }

        /// <summary>
        /// ローカルファイルを送信する
        /// </summary>
        public void PutFtpFile(string serverFile, string localFile, ref string msg)
        {
            try
            {
                FtpWebRequest req = Create(serverFile, WebRequestMethods.Ftp.UploadFile);
                // The whole local file is read into memory. A missing local file throws and is
                // reported in the same way as an FTP error.
                byte[] data = File.ReadAllBytes(localFile);
                using (Stream st = req.GetRequestStream())
                {
                    st.Write(data, 0, data.Length);
                }
                // Getting the response after the request stream closes completes the upload and
                // surfaces a rejection by the server.
                using (FtpWebResponse res = (FtpWebResponse)req.GetResponse())
                {
                    Program.ftpAccessLog.WriteLine(res.StatusDescription);
                }
            }
            catch (Exception ex)
            {
                msg += Error(serverFile, ex);
            }
        }

        /// <summary>
        /// ファイルを削除する（存在しないファイルはエラーとしない）
        /// </summary>
        public void DeleteFtpFiles(string serverDir, List<string> names, ref string msg)
        {
            foreach (string name in names)
            {
                try
                {
                    // A successful response is closed at once, since only its status line, already
                    // logged, is needed.
                    Request(serverDir + name, WebRequestMethods.Ftp.DeleteFile).Close();
                }
                catch (WebException ex)
                {
                    FtpWebResponse res = ex.Response as FtpWebResponse;
                    // A 550 reply (ActionNotTakenFileUnavailable) is taken as the file already
                    // being absent and adds no message. Other statuses, or no response at all, are
                    // reported. Each name is handled on its own, so one failure does not stop the
                    // rest.
                    if (res == null || res.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable)
                    {
                        msg += Error(serverDir + name, ex);
                    }
                    if (res != null)
                    {
                        res.Close();
                    }
                }
                catch (Exception ex)
                {
                    msg += Error(serverDir + name, ex);
                }
            }
        }

        /// <summary>
        /// 指定拡張子のファイル名一覧を取得する（名前順）
        /// </summary>
        public string[] GetFtpDirectoryList(string serverDir, string ext, ref string msg)
        {
            List<string> list = new List<string>();
            try
            {
                using (FtpWebResponse res = Request(serverDir, WebRequestMethods.Ftp.ListDirectory))
                using (StreamReader sr = new StreamReader(res.GetResponseStream()))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Any path prefix the server returns is stripped, so "dir/a.conf" becomes
                        // "a.conf". The extension match is a case-sensitive suffix test.
                        string name = line.Substring(line.LastIndexOf('/') + 1).Trim();
                        if (name.EndsWith("." + ext))
                        {
                            list.Add(name);
                        }
                    }
                }
                // Ordinal order compares character codes, so "B.log" sorts before "a.log". If the
                // listing fails partway, the names read so far come back unsorted.
                list.Sort(StringComparer.Ordinal);
            }
            catch (Exception ex)
            {
                msg += Error(serverDir, ex);
            }
            return list.ToArray();
        }

        /// <summary>
        /// システム情報ファイルからシリアル・ＦＷバージョン・機種を取得する
        /// </summary>
        public void GetSystemStatus(ref List<List<string>> rows, ref string serial, ref string fwVersion, ref string model, ref string msg)
        {
            string err = "";
            // A separate error string shows whether this download alone failed before its text is
            // parsed.
            string text = GetFtpFile(clsFileName.mInstance.system_status.ServerTxt(), clsFileName.mInstance.system_status.DownLoadTxt(), ref err);
            if (err != "")
            {
                msg += err;
                return;
            }
            // rows is replaced by the parsed key=value rows. Each of the three outputs changes
            // only if its key appears, and a later duplicate key overwrites an earlier one.
            rows = new CsvFile().ReadCsvData(text, '=');
            foreach (List<string> row in rows)
            {
                switch (row[0])
                {
                    case "Serial":
                        serial = row[1];
                        break;
                    case "FW_Version":
                        fwVersion = row[1];
                        break;
                    case "Model":
                        model = row[1];
                        break;
                }
            }
        }

        /// <summary>
        /// FTP要求を作成する
        /// </summary>
        private FtpWebRequest Create(string url, string method)
        {
            Program.ftpAccessLog.WriteLine(method + " " + url);
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(url);
            req.Method = method;
            req.Credentials = new NetworkCredential(FormMain.mFtpUserID, FormMain.mFtpUserPassWord);
            req.UseBinary = true;
            req.UsePassive = true;
            // Each request closes its control connection when done, which matches opening a new
            // request per operation. Timeout is in milliseconds, so 10000 is 10 seconds.
            req.KeepAlive = false;
            req.Timeout = 10000;
            return req;
        }

        /// <summary>
        /// FTP要求を実行する
        /// </summary>
        private FtpWebResponse Request(string url, string method)
        {
            // GetResponse throws WebException for FTP error replies, and the callers catch it.
            FtpWebResponse res = (FtpWebResponse)Create(url, method).GetResponse();
            Program.ftpAccessLog.WriteLine(res.StatusDescription);
            return res;
        }

        /// <summary>
        /// エラー内容をログに出力し、メッセージとして返す
        /// </summary>
        private string Error(string url, Exception ex)
        {
            // The same text goes to both logs and is returned so the caller can append it.
            string err = url + " : " + ex.Message;
            Program.ftpAccessLog.WriteLine(err);
            Program.appLog.WriteLine(err);
            return err;
        }
    }
}
