/*
 * Timestamped text log that writes only after Start is called in admin mode; before that, every
 * line is dropped. Lines written while admin mode is on but no file is open, such as after Close,
 * are queued in memory, and the next Start flushes them. The file is appended to under the
 * executable's folder, and any exception inside these methods is swallowed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SV_SensorSettingTool
{
    class clsAppLog
    {
        /// <summary>
        /// Open only between a successful admin Start and Close.
        /// </summary>
        private StreamWriter _sw;

        private bool mbAdmin;
        private string mLogFile;
        /// <summary>
        /// Lines queued while admin mode is on but no writer is open; ListFlush empties it.
        /// </summary>
        List<string> LogList = new List<string>();

        public clsAppLog()
        {
            mbAdmin = false;
            mLogFile = "";
        }

        /// <summary>
        /// Flushes queued lines and closes the file if it is still open when the object is
        /// finalized.
        /// </summary>
        ~clsAppLog()
        {
            try
            {
                if (mbAdmin &&_sw != null)
                {
                    ListFlush();
                    Close();
                }
            }
            catch (Exception){}
        }

        public void Start(bool bAdmin,string LogFile)
        {
            try
            {
                mbAdmin = bAdmin;
                mLogFile = LogFile;

                // In non-admin mode nothing is opened, and later WriteLine calls are dropped.
                if (bAdmin)
                {
                    // Restarting closes the previous file first.
                    if (_sw != null)
                    {
                        Close();
                    }

                    // Relative to the executable's folder, not the working directory; true appends
                    // to an existing file.
                    _sw = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + 
                        Path.DirectorySeparatorChar + LogFile, true);

                    // Writes any lines queued since the last Close.
                    ListFlush();
                }
            }
            catch (Exception){}
        }

        public void Close()
        {
            try
            {
                if (mbAdmin &&_sw != null)
                {
                    _sw.Close();
                    _sw = null;
                }
            }
            catch (Exception){}
        }

        public void WriteLine(object value)
        {
            try
            {
                if (mbAdmin)
                {
                    if (_sw != null)
                    {
                        // Each line starts with a millisecond timestamp followed by a space.
                        _sw.WriteLine(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff ") + value.ToString());
                    }
                    else
                    {
                        LogList.Add(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff ") + value.ToString());
                    }
                }
            }
            catch (Exception) { }
        }

        public void ListFlush()
        {
            try
            {
                if (mbAdmin)
                {
                    for (int i =0; i < LogList.Count; i++)
                    {
                        _sw.WriteLine(LogList[i]);
                    }
                    LogList.Clear();
                }
            }
            catch (Exception){}
        }
    }
}
