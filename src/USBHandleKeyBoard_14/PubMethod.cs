/*
 * Reads settings from a local Config.config XML file into static fields when the class is first
 * used. It then compares the UpdateTime stored there with an edit time fetched over the network
 * from DownXML.xml, found under LocUrl plus UpdateFilePath, to decide whether an update exists.
 * HasUpdate stores the newer time in UpdateTime for callers. StartRDing launches the executable
 * named by the currentfilename setting, then kills processes named normalPortGatePass. Lookup,
 * fetch and launch failures are swallowed and become empty strings, null or false.
 */
using System;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Net;

namespace USBHandleKeyBoard_14
{
    public class PubMethod
    {
        /// <summary>
        /// Static initializers run in textual order, so this must stay above the fields that call
        /// GetConfigValue; otherwise those calls would load a null path and get an empty string.
        /// The path follows the process working directory, not the executable folder.
        /// </summary>
        public static readonly string configPath = Environment.CurrentDirectory + "\\Config.config";


        /// <summary>
        /// 更新文件路径
        /// </summary>
        public static string UpdateFilePath = GetConfigValue("UpdateFilePath");

        public static string SystemName = GetConfigValue("systemName");
        public static string LocUrl = GetConfigValue("LocUrl");
        /// <summary>
        /// The two settings are joined without a separator, so LocUrl must end with a slash or
        /// UpdateFilePath must start with one.
        /// </summary>
        public static string dirDownPath = LocUrl + UpdateFilePath;
        public static string UpdateTime;
        /// <summary>
        /// 启动文件
        /// </summary>
        public static void StartRDing()
        {
            try
            {
                // CutProcess runs only after a successful start; if Process.Start throws, no
                // process is killed.
                Process.Start(@GetConfigValue("currentfilename") + ".exe");
                CutProcess();
            }
            catch { }
        }




        /// <summary>
        /// 杀进程
        /// </summary>
        public static void CutProcess()
        {
            // Names are matched without the .exe extension; an empty array leaves the loop with
            // nothing to do.
            Process[] pro = Process.GetProcessesByName("normalPortGatePass");
            foreach (Process p in pro)
            {
                p.Kill();
            }
        }



        /// <summary>
        /// 根据节点和键获取值
        /// </summary>
        public static string GetConfigValue(string path, string appKey, string NodesName, string KeyName, string ValueName)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            try
            {
                xDoc.Load(path);
                XmlNode node = xDoc.SelectSingleNode("//" + NodesName);
                // The key query starts with "//", so it searches the whole document, not just
                // under NodesName; a missing NodesName gives a null node, and the exception makes
                // the method return an empty string.
                XmlElement xElem1 = (XmlElement)node.SelectSingleNode("//" + KeyName + "[@" + "name" + "=" + "'" + appKey + "'" + "]");
                if (xElem1 != null)
                {
                    return xElem1.GetAttribute(ValueName);
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 根据键获取值
        /// </summary>
        public static string GetConfigValue(string appKey)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            try
            {
                xDoc.Load(configPath);
                XmlNode node = xDoc.SelectSingleNode("config");
                // Config must be the root element; otherwise node is null and the catch returns an
                // empty string.
                XmlElement xElem1 = (XmlElement)node.SelectSingleNode("//name[@NameKey='" + appKey + "']");
                if (xElem1 != null)
                {
                    return xElem1.GetAttribute("Value");
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 是否有更新
        /// </summary>
        public static bool HasUpdate()
        {
            try
            {
                string OldTime = GetConfigValue("UpdateTime");
                string NewTime = GetThePreUpdateTime(dirDownPath + "DownXML.xml");
                // Both times must be non-empty and parse under the invariant culture. Equal or
                // older remote times give false, and unparsable text throws and also ends as
                // false.
                if (!string.IsNullOrEmpty(NewTime) && !string.IsNullOrEmpty(OldTime) && DateTime.Compare(Convert.ToDateTime(NewTime, System.Globalization.CultureInfo.InvariantCulture), Convert.ToDateTime(OldTime, System.Globalization.CultureInfo.InvariantCulture)) > 0)
                {
                    UpdateTime = NewTime;
                    return true;
                }
                return false;
            }
            catch { return false; }
        }
        public static string GetThePreUpdateTime(string Dir)
        {
            string Time = "";
            WebResponse response = null;
            try
            {
                WebRequest request = WebRequest.Create(Dir);
                // The timeout is in milliseconds, so a server slower than three seconds makes the
                // method return null.
                request.Timeout = 3000;
                response = request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                XmlTextReader Reader = new XmlTextReader(responseStream);
                Reader.XmlResolver = null;
                while (Reader.Read())
                {
                    // Only the first FileHotFix element is read. If it has no such attribute, Time
                    // becomes null; if no element exists, the empty string is returned.
                    if (Reader.Name == "FileHotFix")
                    {
                        Time = Reader.GetAttribute("编辑时间");
                        break;
                    }
                }
                Reader.Close();
                responseStream.Close();
                return Time;
            }
            catch
            {
                // Null means the fetch failed, while an empty string means nothing was found;
                // HasUpdate treats both as no update.
                return null;
            }
            finally
            {
                // Closing the response releases its stream too, on success and on failure.
                if (response != null)
                    response.Close();
            }
        }

      
    }
}
