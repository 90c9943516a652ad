/*
 * Converts between delimiter-separated text and lists of string rows for the configuration files.
 * Each row read is split on one delimiter character and gets a trailing "\n" entry, which WriteCsv
 * uses to end the line when writing. ReadCsv reads a file and ReadCsvData reads a string; both log
 * errors and return whatever rows were parsed. WriteCsv emits UTF-8 bytes and rethrows failures so
 * callers can stop.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace SV_SensorSettingTool
{
    /// <summary>
    /// CSVファイルのクラス
    /// </summary>
    class CsvFile
    {
        #region public 関数

        #region コンストラクタ

        /// <summary>
        /// CSVファイルのクラスのコンストラクタ
        /// </summary>
        public CsvFile()
        {
        }

        #endregion

        #region CsvFile 読込処理
        /// <summary>
        /// csvファイルの読込処理
        /// </summary>
        /// <param name="csvFileName">ファイル名</param>
        /// <param name="Delimiter">デリミタ文字</param>
        /// <returns>読込結果</returns>
        public List<List<string>> ReadCsv(string csvFileName, char Delimiter)
        {
            // Stays empty when the file does not exist, so callers see a count of 0 rather than an
            // exception.
            List<List<string>> readCsv = new List<List<string>>();

            try
            {

                if (File.Exists(csvFileName))
                {
                    using (StreamReader sr = new StreamReader(csvFileName))
                    {
                        while (sr.EndOfStream == false)
                        {
                            List<string> readData = new List<string>();

                            // 1行ずつ読み込む。
                            string line = sr.ReadLine();

                            // "A=B=C" gives "A", "B", "C", and a line with no delimiter gives a
                            // single field holding the whole line.
                            foreach (string oneData in line.Split(Delimiter))
                            {
                                readData.Add(oneData);
                            }
                            // 改行追加
                            readData.Add("\n");

                            readCsv.Add(readData);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Program.appLog.WriteLine(e.ToString());
            }
            // On an I/O error the rows read before the failure are still returned.
            return readCsv;
        }
        #endregion

        #region CsvFile Data 読込処理
        /// <summary>
        /// csvデータの読込処理
        /// </summary>
        /// <param name="Data">コンフィグ内容</param>
        /// <param name="Delimiter">デリミタ文字</param>
        /// <returns>読込結果</returns>
        public List<List<string>> ReadCsvData(string Data, char Delimiter)
        {
            List<List<string>> readCsv = new List<List<string>>();

            // Peek returns -1 at the end of the string, which ends the loop; "" yields no rows.
            StringReader sr = new StringReader(Data);

            try
            {

                while (sr.Peek() > -1)
                {
                    List<string> readData = new List<string>();

                    // 1行ずつ読み込む。
                    string line = sr.ReadLine();

                    foreach (string oneData in line.Split(Delimiter))
                    {
                        readData.Add(oneData);
                    }
                    // 改行追加
                    readData.Add("\n");

                    readCsv.Add(readData);
                }

            }
            catch (Exception e)
            {
                Program.appLog.WriteLine(e.ToString());
            }

            return readCsv;
        }
        #endregion

        #region CsvFile 書込処理
        /// <summary>
        /// csvファイルの書込処理
        /// </summary>
        /// <param name="csvFileName">ファイル名</param>
        /// <param name="Data">コンフィグ内容</param>
        public void WriteCsv(string csvFileName, List<List<string>> Data, char Delimiter, bool append)
        {
            // Unlike the readers, failures are rethrown after logging so the caller can abort
            // dependent steps.
            try
            {
                // テキストファイルでは日本語が文字化けする為…。
                using (Stream fs = new FileStream(csvFileName, append ? FileMode.Append : FileMode.Create))
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    // Each entry is written as raw UTF-8 bytes, with no length prefix or byte
                    // order mark.
                    for (int i = 0; i < Data.Count; ++i)
                    {
                        List<string> sLines = Data[i];

                        // 行単位で処理
                        // 項目を繰返し
                        int outputCount = 0;

                        foreach (string line in sLines)
                        {
                            // 初回書込み時と改行の場合はデリミタを出力しない。
                            if (outputCount != 0 && line != "\n")
                            {
                                // '\0' disables delimiters entirely, so fields are concatenated.
                                if (Delimiter != '\0')
                                {
                                    bw.Write(Delimiter);
                                }
                            }

                            // The "\n" entry is written as a plain line feed, never as CR LF.
                            byte[] data = System.Text.Encoding.UTF8.GetBytes(line);
                            bw.Write(data);
                            // デリミタ出力カウント
                            outputCount++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Program.appLog.WriteLine(e.ToString());
                // 書き込めなかったことを呼び出し元へ伝える
                throw;
            }
        }
        #endregion

        #endregion
    }
}
