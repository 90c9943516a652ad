/*
 * Builds local and server file paths from one base name and one server subfolder. clsFileNameBase
 * appends an extension to the base name, prefixing it with the FTP root and subfolder for server
 * paths or the download or upload directory for local ones. clsFileName holds one preconfigured
 * instance per file kind and exposes itself through a static singleton.
 */
namespace SV_SensorSettingTool
{
    /// <summary>
    /// ファイル名を取得するための基底クラス
    /// </summary>
    class clsFileNameBase
    {
        #region public 関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsFileNameBase()
        {
            // With the default constructor the subfolder has no trailing slash, so server paths
            // become root + "/" + file name.
            mFile = "";
            mServer_subFolder = "";
        }

        #endregion

        #region public 関数
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsFileNameBase(string file, string server_subFolder)
        {
            mFile = file;
            // A slash is added here so server methods can append the file name directly.
            mServer_subFolder = server_subFolder + "/";
        }
        #endregion

        #region メンバー変数

        string mFile;

        string mServer_subFolder;

        public string nameConf()
        {
            // For "sv_com0" this gives "sv_com0.conf".
            return mFile + ".conf";
        }

        public string nameReq()
        {
            return mFile + ".req";
        }

        public string nameInfo()
        {
            return mFile + ".info";
        }

        public string nameRes()
        {
            return mFile + ".res";
        }

        public string nameTxt()
        {
            return mFile + ".txt";
        }

        public string nameCsv()
        {
            return mFile + ".csv";
        }

        /// <summary>
        /// サーバー側のフォルダ
        /// </summary>
        /// <returns></returns>
        public string ServerDir()
        {
            // For subfolder "conf" this gives mFtpRoot + "/conf/".
            return FormMain.mFtpRoot + "/" + mServer_subFolder;
        }

        /// <summary>
        /// サーバー側のファイル名
        /// </summary>
        /// <returns></returns>
        public string ServerConf()
        {
            // For sv_com0 under "conf" this gives mFtpRoot + "/conf/sv_com0.conf".
            return FormMain.mFtpRoot + "/" + mServer_subFolder + mFile + ".conf";
        }

        /// <summary>
        /// サーバー側のファイル名
        /// </summary>
        /// <returns></returns>
        public string ServerReq()
        {
            return FormMain.mFtpRoot + "/" + mServer_subFolder + mFile + ".req";
        }

        /// <summary>
        /// サーバー側のファイル名
        /// </summary>
        /// <returns></returns>
        public string ServerInfo()
        {
            return FormMain.mFtpRoot + "/" + mServer_subFolder + mFile + ".info";
        }

        /// <summary>
        /// サーバー側のファイル名
        /// </summary>
        /// <returns></returns>
        public string ServerRes()
        {
            return FormMain.mFtpRoot + "/" + mServer_subFolder + mFile + ".res";
        }

        /// <summary>
        /// サーバー側のファイル名
        /// </summary>
        /// <returns></returns>
        public string ServerTxt()
        {
            return FormMain.mFtpRoot + "/" + mServer_subFolder + mFile + ".txt";
        }

        /// <summary>
        /// サーバー側のファイル名
        /// </summary>
        /// <returns></returns>
        public string ServerCsv()
        {
            return FormMain.mFtpRoot + "/" + mServer_subFolder + mFile + ".csv";
        }

        public string DownLoadConf()
        {
            // No separator is inserted, so mDownLoadDir must already end with one for the result
            // to be a path inside that directory.
            return FormMain.mDownLoadDir + mFile + ".conf";
        }

        public string DownLoadReq()
        {
            return FormMain.mDownLoadDir + mFile + ".req";
        }

        public string DownLoadRes()
        {
            return FormMain.mDownLoadDir + mFile + ".res";
        }

        public string DownLoadInfo()
        {
            return FormMain.mDownLoadDir + mFile + ".info";
        }

        public string DownLoadTxt()
        {
            return FormMain.mDownLoadDir + mFile + ".txt";
        }

        public string DownLoadCsv()
        {
            return FormMain.mDownLoadDir + mFile + ".csv";
        }

        public string UpLoadConf()
        {
            // Plain concatenation, as with the download paths, but using mUpLoadDir.
            return FormMain.mUpLoadDir + mFile + ".conf";
        }

        public string UpLoadReq()
        {
            return FormMain.mUpLoadDir + mFile + ".req";
        }

        /// <summary>
        /// The argument and the base name are ignored; this always returns the same relative path.
        /// </summary>
        public string UpLoadReq(bool bLocal)
        {
            // 地点設定決定用の要求ファイル名
            return ".\\UpLoad\\" + "_request" + ".req";
        }

        public string UpLoadRes()
        {
            return FormMain.mUpLoadDir + mFile + ".res";
        }

        public string UpLoadInfo()
        {
            return FormMain.mUpLoadDir + mFile + ".info";
        }

        #endregion
    }

    /// <summary>
    /// Fields pair a base name with a server subfolder; the same base name can appear under several
    /// subfolders, for example solarsystem under "conf" and under "system".
    /// </summary>
    class clsFileName : clsFileNameBase
    {
        #region public メンバー変数

        /// <summary> システム・ステータス </summary>
        public const string SYSTEM_STATUS = "system_status";
        /// <summary> ソーラー・システム </summary>
        public const string SOLARSYSTEM = "solarsystem";
        /// <summary> 気象観測装置 </summary>
        public const string SV_COM0 = "sv_com0";
        /// <summary> システム・サーバ </summary>
        public const string _SYSTEM_ = "system";
        /// <summary> 設定情報送信要求 </summary>
        public const string CONFIG_SEND = "config_send";
        /// <summary> 設定情報送信完了 </summary>
        public const string CONFIG_COMPLETE = "config_complete";
        /// <summary> 設定情報転送先要求 </summary>
        public const string CONFIG_SENDURL = "config_sendurl";
        /// <summary> 設定情報転送結果情報 </summary>
        public const string CONFIG_RESULT = "config_result";
        /// <summary> 通信試験要求 </summary>
        public const string TEST_REQUEST = "test_request";
        /// <summary> 通信試験結果情報 </summary>
        public const string TEST_RESULT = "test_result";
        /// <summary> 通信試験完了 </summary>
        public const string TEST_COMPLETE = "test_complete";
        /// <summary> ファームウェア・アップデート要求 </summary>
        public const string FW_REQUEST = "fw_request";
        /// <summary> ファームウェア・アップデート結果確認 </summary>
        public const string FW_RESULT = "fw_result";
        /// <summary> ファームウェア・アップデート完了 </summary>
        public const string FW_COMPLETE = "fw_complete";

        /// <summary>
        /// Field initializers run when mInstance is created, so every entry exists before any
        /// caller reads it.
        /// </summary>
        public clsFileNameBase system_status = new clsFileNameBase(SYSTEM_STATUS, "system");        // サーバー使用
        public clsFileNameBase solarsystem = new clsFileNameBase(SOLARSYSTEM, "conf");              // サーバー使用
        public clsFileNameBase solarsystem_system = new clsFileNameBase(SOLARSYSTEM, "system");     // サーバー使用
        public clsFileNameBase sv_com0 = new clsFileNameBase(SV_COM0, "conf");                      // サーバー使用
        public clsFileNameBase sv_com0_system = new clsFileNameBase(SV_COM0, "system");            // サーバー使用
        public clsFileNameBase _system_ = new clsFileNameBase(_SYSTEM_, "conf");                    // サーバー使用
        public clsFileNameBase system_system = new clsFileNameBase(_SYSTEM_, "system");            // サーバー使用

        public clsFileNameBase config_send = new clsFileNameBase(CONFIG_SEND, "conf");              // サーバー使用
        public clsFileNameBase config_complete = new clsFileNameBase(CONFIG_COMPLETE, "conf");      // サーバー使用

        /// <summary>
        /// Saved with a '\0' delimiter by the sensor-change execute handler.
        /// </summary>
        public clsFileNameBase config_sendurl = new clsFileNameBase(CONFIG_SENDURL, "conf");        // サーバー使用
        public clsFileNameBase config_result = new clsFileNameBase(CONFIG_RESULT, "conf");          // サーバー使用

        public clsFileNameBase test_request = new clsFileNameBase(TEST_REQUEST, "test");            // サーバー使用
        public clsFileNameBase test_result = new clsFileNameBase(TEST_RESULT, "test");              // サーバー使用
        public clsFileNameBase test_complete = new clsFileNameBase(TEST_COMPLETE, "test");          // サーバー使用

        public clsFileNameBase fw_request = new clsFileNameBase(FW_REQUEST, "firm");                // サーバー使用
        public clsFileNameBase fw_result = new clsFileNameBase(FW_RESULT, "firm");                  // サーバー使用
        public clsFileNameBase fw_complete = new clsFileNameBase(FW_COMPLETE, "firm");              // サーバー使用

        #endregion public メンバー変数

        #region インスタンス

        /// <summary>
        /// シングルトンのインスタンスを取得する。
        /// </summary>
        internal static readonly clsFileName mInstance = new clsFileName();
        #endregion
    }
}
