/*
 * Reads and writes the small XML and text files behind resource updating and server selection:
 * manifests into dictionaries keyed by path, lock files, local version files, build configs and
 * the server login XML. Version files round-trip through WriteVersionInfoToVersionFile and
 * ReadVersionFileToVersionInfo using the same VersionInfo/Version/Big, Small, Tiny, Platform
 * layout, and VersionInfo.CheckNeedUpdate compares a local version against a server one. Server
 * login parsing fills a ServerLoginInfo from the base dornelix/server node, then overlays any
 * dornelix/server_<channel_no> node, so channel values win. Nearly every reader catches its own
 * exceptions, logs them and returns false or null instead of throwing. ReadServerLoginInfo also
 * copies several values into public static fields as a side effect.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using System.IO;

namespace DorneLix.Util
{
	/// <summary>
	/// All methods here are static, and the only state the class keeps is in its public static
	/// fields. ReadServerLoginInfo overwrites some of those fields each time it finds the matching
	/// nodes.
	/// </summary>
	public class ResOper
	{
        /// <summary>
        /// The numeric values matter: require is 0 and optional is 1. ReadInfoFileXMLToDic turns a
        /// manifest's type text into this enum by casting the parsed integer.
        /// </summary>
        public enum FileInfoType
        {
            require,
            optional
        }

        public enum UpdateResult
        {
            Uninitialized,
            NeedNothingUpdate,
            Success,
            ResLock,
            NeedWoldUpdate,
            NeedFuncUpdate,
            NeedOption0Update,
            NeedOption1Update,
            IgnoreUpdate,
            IgnoreExtractUpdate,
            HighVersion,
            NoNetWork,
            NoMemory,
            OtherErrorFatal
        }

        /// <summary>
        /// These four fields hold static copies of values from the server login XML. Each is
        /// assigned only when its node exists, so a later response without that node leaves the
        /// earlier value in place.
        /// </summary>
        static public string DorneLixResgisterUrl;
        static public string mileraPostUrl;
        static public string mileraCmd;
        static public string mileraPrivitekey;

		public enum UpdateStep
		{
			WaitingForSetup,
			CheckResLock,
			CheckVersion,
			GetCfgConfig,
			CompareFile,
			GetManifest,
			DownLoadingFile,
			VerifyFileDownload,
			MoveFile,
            CleanCache,
			Finished,
			WaitingForOK,
		}

		/// <summary>
		/// One manifest entry. The relative path is not stored here; ReadInfoFileXMLToDic uses it
		/// as the dictionary key instead.
		/// </summary>
		public class FileInfo
		{
			public string md5;
            public long size;
            public FileInfoType type;

            public FileInfo(string _md5, long _size, FileInfoType _type)
            {
                md5 = _md5;
                size = _size;
                type = _type;
            }
            /// <summary>
            /// The manifest reader uses this constructor and then fills the fields one child node
            /// at a time. md5 stays null and size stays 0 if their nodes are absent.
            /// </summary>
            public FileInfo()
            {

            }
		}

		/// <summary>
		/// A three-part version number plus a platform tag. CompareTo orders on all three numbers,
		/// while CheckNeedUpdate looks only at big and small.
		/// </summary>
		public class VersionInfo
		{
			public long big;
			public long small;
            public long tiny;

            public string platform;
			public VersionInfo()
			{
                big = small = tiny = 0;
                platform = string.Empty;
			}

			public VersionInfo(long _big, long _small, long _tiny, string _platform, string _pkg_url)
			{
				big = _big;
				small = _small;
                tiny = _tiny;

                platform = _platform;
			}

			/// <summary>
			/// Parses text like "2.5.13" into big=2, small=5 and tiny=13. Empty parts are dropped
			/// before counting, so "2..5.13" also parses. Any other input, such as "2.5" or
			/// "2.x.1", only logs a warning. Parts parsed before the failure keep their values, the
			/// failing part becomes 0 from TryParse, and platform is left unset.
			/// </summary>
			public VersionInfo(string version)
			{
                string[] versonInfo = version.Split(".".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                bool parse_succeed = false;
                // The && chain stops at the first part that fails, so later fields are not touched
                // and keep their default 0.
                if (versonInfo.Length == 3 && long.TryParse(versonInfo[0], out big) && long.TryParse(versonInfo[1], out small) && long.TryParse(versonInfo[2], out tiny))
                {
                    parse_succeed = true;
                }

                if (!parse_succeed)
                {
                    Debug.LogWarning("server version " + version);
                 }
			}
			
			public override string ToString()
			{
				return string.Format("version main={0} sub={1} tiny={2} platform={3}", big, small, tiny, platform);
			}

            /// <summary>
            /// Orders lexicographically on big, then small, then tiny, and ignores platform. A null
            /// argument counts as smaller, so the result is 1. For example, 1.4.0 against 1.3.9 is
            /// decided at small and returns a positive value.
            /// </summary>
            public int CompareTo(VersionInfo other)
            {
                if (other == null)
                {
                    return 1;
                }
                else 
                {
                    if (big != other.big)
                    {
                        // Only the first differing part decides the result. For example, 2.0.0
                        // against 1.9.9 is positive from big alone.
                        return big.CompareTo(other.big);
                    }
                    else if (small != other.small)
                    {
                        return small.CompareTo(other.small);
                    }
                    else if (tiny != other.tiny)
                    {
                        return tiny.CompareTo(other.tiny);	
                    }
                    else 
                    {
                        return 0;
                    }
                }
            }

			/// <summary>
			/// Returns false (no update) when the local big is higher, or when big matches and the
			/// local small is at least the server's. tiny never affects the result. Local 1.2.0
			/// against server 1.2.7 gives false, against 1.3.0 gives true, and against 0.9.0 gives
			/// false. A null server gives true.
			/// </summary>
			public bool CheckNeedUpdate(VersionInfo server)
			{
				if (server != null)
				{
					if (big > server.big || (big == server.big && small >= server.small))
					{
						return false;
					}
				}
				return true;
			}

        }

        /// <summary>
        /// Parsed form of the lock file; ReadResLockInfo describes the line layout.
        /// </summary>
        public class ResLockInfo
        {
            public bool lock_res;
            public string lock_reason;
            public List<string> lock_whitelist;
        }

        /// <summary>
        /// These paths are built once, in static initializers, from Unity's Application paths.
        /// AppVersionPath is under the shipped streaming assets, LocalVersionPath under persistent
        /// data, and CacheVersionPath under the temporary cache folder.
        /// </summary>
        static public string ResCachePath = Application.temporaryCachePath + "/ifgameres";
        public static string VersionDataPath = "/VersionData";
        public static string AppVersionPath = Application.streamingAssetsPath + VersionDataPath;
        public static string LocalVersionPath = Application.persistentDataPath + VersionDataPath;
        public static string CacheVersionPath = ResCachePath + VersionDataPath;

		public static string DownloadDataFolder = "StreamingAssets";

        /// <summary>
        /// These are file names used beneath the version folders above. GetDownloadFileName reads
        /// ResFileDownloadName from AppVersionPath.
        /// </summary>
        public static string			VersionFileName = "ResVersion.info"; 
        public static string			ResFileListName = "update.info";
        public static string			ResEmbedFileListName = "embed.info";
        public static string			ResFileOptionalListName = "optional.info";
        
		public static string			ResFileDownloadName = "download.info";
		public static string			ResLockFileName = "lock";
        public static string ConfigFileName = "config.info";

        //sub channel file
        public static string            SubChannelFileName = "sub_channel.xml";
        

        /// <summary>
        /// These brace tokens are kept as literal strings; nothing in this class replaces them.
        /// </summary>
        public static string PlatformHolder = "{platform}";
        public static string PkgSuffixHolder = "{pkg_suffix}";
        public static string PlistNameHolder = "{plist_name}";
        public static string PkgDomain = "{pkg_domain}";

        /// <summary>
        /// Reads a manifest file from disk and passes its whole text to ReadInfoFileXMLToDic, which
        /// adds entries to the caller's dictionary. A missing file returns false without touching
        /// curDic.
        /// </summary>
        static public bool ReadInfoFileToDic(string InfoPath, Dictionary<string, FileInfo> curDic)
        {
            try
            {
                if (!File.Exists(InfoPath))
                {
                    Debug.LogWarning("versionPath not exist:" + InfoPath);
                    return false;
                }

                StreamReader read = new StreamReader(InfoPath);
                bool succ = ReadInfoFileXMLToDic(read.ReadToEnd(), curDic);
                read.Close(); read.Dispose();
                return succ; 
            }
            catch (Exception e)
            {
                Debug.LogError("read update info file error :" + InfoPath + " e: " + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Expects a top-level FileList element whose children, of any name, each hold md5, size,
        /// path and type sub-elements in any order, for example an entry with path ui/a.bundle,
        /// size 1024 and type 1. Unknown sub-elements are ignored.
        /// </summary>
        static public bool ReadInfoFileXMLToDic(string InfoXMLStr, Dictionary<string, FileInfo> curDic)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(InfoXMLStr);

                // Only the document's top-level nodes are searched, so the root element itself
                // must be FileList. Otherwise the method returns false.
                XmlNode infoNodes = null;
                foreach (XmlNode node in xml.ChildNodes)
                {
                    if (node.Name == "FileList")
                    {
                        infoNodes = node;
                        break;
                    }
                }
                if (infoNodes == null)
                {
                    return false;
                }
                foreach (XmlNode node in infoNodes.ChildNodes)
                {
                    // Every entry starts as required; only an explicit type sub-element changes
                    // that.
                    FileInfo info = new FileInfo();
                    info.type = FileInfoType.require;
                    string path = null;
                    foreach (XmlNode subNode in node.ChildNodes)
                    {
                        if (subNode.Name == "md5")
                        {
                            info.md5 = subNode.InnerText;
                        }
                        else if (subNode.Name == "size")
                        {
                            // A non-numeric size leaves 0 and does not fail the entry.
                            long.TryParse(subNode.InnerText, out info.size);
                        }
                        else if (subNode.Name == "path")
                        {
                            path = subNode.InnerText;
                        }
                        else if (subNode.Name == "type")
                        {
                            // Non-numeric type text throws here, and the catch below aborts the
                            // whole read.
                            info.type = (FileInfoType)int.Parse(subNode.InnerText);
                        }
                    }

                    // Entries without a path are skipped without any log. A duplicate path makes
                    // Add throw, so the method returns false, but entries added before that point
                    // stay in curDic.
                    if (path != null)
                    {
                        curDic.Add(path, info);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.LogError("read ReadInfoFileXMLToDic error: " + e.ToString() + ", " + InfoXMLStr);
                return false;
            }
        }

        /// <summary>
        /// Line layout: the first line is an integer (non-zero means locked), the second is a
        /// reason, and the third holds '|'-separated whitelist entries. For example, lines "1",
        /// "maint" and "a|b||c" give lock_res true, reason "maint" and whitelist [a, b, c], with
        /// the empty entry dropped.
        /// </summary>
        static public ResLockInfo ReadResLockInfo(byte[] data)
        {
            ResLockInfo lock_info = null;

            try
            {
                StreamReader read = new StreamReader(new MemoryStream(data));
                string lock_str = read.ReadLine();

                int is_lock = 1;
                // A missing or non-numeric first line gives null, not an unlocked record.
                if (!int.TryParse(lock_str, out is_lock))
                {
                    return null;
                }
                lock_info = new ResLockInfo();
                lock_info.lock_res = is_lock != 0;

                string reason = read.ReadLine();
                // When the data has only one line, the reason falls back to "lock". An empty
                // second line stays an empty string.
                lock_info.lock_reason = reason != null ? reason : "lock";

                lock_info.lock_whitelist = new List<string>();
                string whitelist = read.ReadLine();
                if (whitelist != null && whitelist.Length > 0)
                {
                    // If the third line is missing or empty, the whitelist is an empty list, never
                    // null.
                    string[] cur = whitelist.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                    foreach (var one in cur)
                    {
                        lock_info.lock_whitelist.Add(one);
                    }
                }

                return lock_info;
            }
            catch (Exception e)
            {
                // Null data makes the MemoryStream constructor throw, which ends up here and also
                // gives null.
                Debug.LogError("read lock file error : " + e.ToString());
                lock_info = null;
            }
            return lock_info;
        }

        /// <summary>
        /// Returns null when the file is missing or every read attempt fails. If the file loads as
        /// XML but lacks one of the four nodes, InnerText throws, the outer catch runs, and the
        /// file is deleted before null is returned.
        /// </summary>
        static public VersionInfo ReadVersionFileToVersionInfo(string versionPath)
        {
            VersionInfo readVerInfo = null;
            try
            {
                Debug.Log("version file path: " + versionPath);

                if (!File.Exists(versionPath))
                {
                    Debug.LogWarning("versionPath not exist:" + versionPath);
                    return readVerInfo;
                }

                XmlDocument xml = new XmlDocument();

                // The post-decrement gives exactly three attempts, with the counter at 2, 1 and 0
                // inside the body. Only the final failure is logged as an error.
                int retry_read_count = 3;
                bool read_succ = false;
                while (retry_read_count-- > 0)
                {
                    try
                    {
                        // 加载文件到流
                        StreamReader sr = File.OpenText(versionPath);
                        // The text is read here only to log it. Parsing happens in the separate
                        // xml.Load below, so each attempt opens the file twice.
                        if(sr != null){
                            string data = sr.ReadToEnd();
                            sr.Close();sr=null;
                            if (data != null) {
                                Debug.Log("version file content: " + data);
                            }
                        }                
                        xml.Load(versionPath);
                        read_succ = true;
                        break;
                    }
                    catch (Exception e)
                    {
                        if (retry_read_count == 0)
                        {
                            Debug.LogError("ReadVersionFileToVersionInfo: " + e.ToString());
                        }
                        else
                        {
                            Debug.LogWarning("ReadVersionFileToVersionInfo: " + e.ToString());
                        }
                    }
                }
                if (read_succ)
                {
                    Debug.Log(xml.InnerXml);
                    VersionInfo parsedVerInfo = new VersionInfo();
                    // Non-numeric Big, Small or Tiny text leaves 0 in that field and does not fail
                    // the read.
                    long.TryParse(xml.SelectSingleNode("VersionInfo/Version/Big").InnerText, out parsedVerInfo.big);
                    long.TryParse(xml.SelectSingleNode("VersionInfo/Version/Small").InnerText, out parsedVerInfo.small);
                    long.TryParse(xml.SelectSingleNode("VersionInfo/Version/Tiny").InnerText, out parsedVerInfo.tiny);

                    parsedVerInfo.platform = xml.SelectSingleNode("VersionInfo/Version/Platform").InnerText;
                    readVerInfo = parsedVerInfo;
                }

                return readVerInfo;
            }
            catch (Exception e)
            {
                // This deletion covers any exception that escapes the retry loop, including a
                // missing node during parsing.
                File.Delete(versionPath);
                Debug.LogError("read version file error :" + versionPath + " e: " + e.ToString());
                return readVerInfo;
            }
        }

        /// <summary>
        /// Writes the layout that ReadVersionFileToVersionInfo reads back: an XML declaration, then
        /// VersionInfo/Version with Big, Small, Tiny and Platform children.
        /// FileSystem.CheckTargetPath runs on the destination before Save. Any exception, including
        /// one from a null curVer, is logged as a warning and returns false.
        /// </summary>
        static public bool WriteVersionInfoToVersionFile(VersionInfo curVer, string versionFileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                //创建类型声明节点  
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
                //追加到文档中  
                doc.AppendChild(node);
                //创建节点  
                XmlElement VerNode = doc.CreateElement("VersionInfo");
                doc.AppendChild(VerNode);
                XmlElement verNode = doc.CreateElement("Version");

                XmlElement bigVersion = doc.CreateElement("Big");
                bigVersion.AppendChild(doc.CreateTextNode(curVer.big.ToString()));
                verNode.AppendChild(bigVersion);

                XmlElement smallVersion = doc.CreateElement("Small");
                smallVersion.AppendChild(doc.CreateTextNode(curVer.small.ToString()));
                verNode.AppendChild(smallVersion);

                XmlElement tinyVersion = doc.CreateElement("Tiny");
                tinyVersion.AppendChild(doc.CreateTextNode(curVer.tiny.ToString()));
                verNode.AppendChild(tinyVersion);

                XmlElement platformVersion = doc.CreateElement("Platform");
                platformVersion.AppendChild(doc.CreateTextNode(curVer.platform));
                verNode.AppendChild(platformVersion);

                // The Version element is attached to VersionInfo only after its four children are
                // built. The reader looks nodes up by path, so the order of the children does not
                // matter.
                VerNode.AppendChild(verNode);

                FileSystem.CheckTargetPath(versionFileName);

                doc.Save(versionFileName);

                return true;
            }
            catch (Exception e)
            {
                Debug.LogWarning("write version file error :" + versionFileName + " e: " + e.ToString());
                return false;
            }
        }

        //服务器配置
        public class BuildConfigServerInfo
        {
            public string id = string.Empty;
            public string name = string.Empty;
            public string res_root = string.Empty;
        }

        //build config 信息
        public class BuildConfig
        {
            public string macro = string.Empty;
            public string version = string.Empty;
            public string res_version = string.Empty;
            public string res_server_id = string.Empty;
            public string build_no = string.Empty;
            public Dictionary<string, BuildConfigServerInfo> res_servers = new Dictionary<string, BuildConfigServerInfo>();
            /// <summary>
            /// Requires non-empty version, build_no and res_version. An empty res_server_id is
            /// accepted; a non-empty one must match a key in res_servers. For example,
            /// res_server_id "2" with servers "1" and "3" is invalid.
            /// </summary>
            public bool Valid()
            {
                if (version.Length == 0 || build_no.Length == 0 || res_version.Length == 0)
                {
                    return false;
                }
                else if (res_server_id.Length == 0)
                {
                    return true;
                }
                else if (res_servers.ContainsKey(res_server_id))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Decodes the downloaded bytes as UTF-8 and parses them with ReadBuildConfigFileXml. A
        /// decode or XML error is logged and gives null.
        /// </summary>
        static public BuildConfig ReadBuildConfigFileWWW(WWW www_bytes)
        {
            BuildConfig game_build_config = null;

            try
            {
                string xmlDataString = System.Text.Encoding.UTF8.GetString(www_bytes.bytes);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlDataString);

                game_build_config = ReadBuildConfigFileXml(doc);
            }
            catch (System.Exception e)
            {
                Debug.LogError("read version file error e: " + e.ToString());
                game_build_config = null;
            }
            return game_build_config;
        }

        /// <summary>
        /// Every Config child read here is required: if one is missing, SelectSingleNode returns
        /// null, InnerText throws, and the result is null. The ServerInfo list may be empty. Each
        /// Server needs Id, Name and ResRootUrl, and a repeated Id makes Add throw, which also
        /// gives null.
        /// </summary>
        static public BuildConfig ReadBuildConfigFileXml(XmlDocument xml)
        {
            BuildConfig game_build_config = null;

            try
            {
                game_build_config = new BuildConfig();
                game_build_config.macro = xml.SelectSingleNode("BuildConfig/Config/Macro").InnerText;
                game_build_config.version = xml.SelectSingleNode("BuildConfig/Config/Version").InnerText;
                game_build_config.res_version = xml.SelectSingleNode("BuildConfig/Config/ResVersion").InnerText;
                game_build_config.res_server_id = xml.SelectSingleNode("BuildConfig/Config/ResServerId").InnerText;
                game_build_config.build_no = xml.SelectSingleNode("BuildConfig/Config/BuildNo").InnerText;

                XmlNodeList serverlistNode = xml.SelectNodes("BuildConfig/ServerInfo/Server");
                // A fresh dictionary ensures the servers come only from this document.
                game_build_config.res_servers = new Dictionary<string, BuildConfigServerInfo>();
                foreach (XmlNode node in serverlistNode)
                {
                    BuildConfigServerInfo one = new BuildConfigServerInfo();
                    one.id = node.SelectSingleNode("Id").InnerText;
                    one.name = node.SelectSingleNode("Name").InnerText;
                    one.res_root = node.SelectSingleNode("ResRootUrl").InnerText;
                    game_build_config.res_servers.Add(one.id, one);
                }
                // Each node parsed, but the values are still checked together; BuildConfig.Valid
                // sets the rules.
                if (!game_build_config.Valid())
                {
                    game_build_config = null;
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("read version file error e: " + e.ToString());
                game_build_config = null;
            }
            return game_build_config;
        }

        /// <summary>
        /// Reads the file text and passes it to ReadBuildConfigFileXml. A missing file or empty
        /// content returns null with a warning, not an XML error.
        /// </summary>
        static public BuildConfig ReadBuildConfigFile(string buildConfigPath)
        {
            BuildConfig game_build_config = null;

            try
            {
                if (!File.Exists(buildConfigPath))
                {
                    Debug.LogWarning("buildConfigPath not exist:" + buildConfigPath);
                    return game_build_config;
                }

                XmlDocument xml = new XmlDocument();

                StreamReader read = new StreamReader(buildConfigPath);
                if (read == null)
                {
                    Debug.LogWarning("build config path reader failed:" + buildConfigPath);
                    return game_build_config;
                }
                string read_string = read.ReadToEnd();
                read.Close(); read.Dispose();

                // Empty content is caught here because LoadXml would otherwise throw on it.
                if (read_string == null || read_string == string.Empty)
                {
                    Debug.LogWarning("build config reader empty content: " + buildConfigPath);
                    return game_build_config;
                }

                xml.LoadXml(read_string);

                game_build_config = ReadBuildConfigFileXml(xml);
            }
            catch (Exception e)
            {
                Debug.LogWarning("read build config info file error :" + buildConfigPath + " e: " + e.ToString());
                game_build_config = null;
            }
            return game_build_config;
        }
        /// <summary>
        /// Holds login endpoints and server-driven settings. The field initializers are the
        /// defaults kept when an optional node is absent.
        /// </summary>
        public class ServerLoginInfo
        {
            public List<string> login_domains = new List<string>();
            public List<int> login_ports = new List<int>();
    
            public string bbs_url = string.Empty;
            public string ios_res_url = string.Empty;
            public string ios_pkg_url = string.Empty;
            public string android_res_url = string.Empty;
            public string android_pkg_url = string.Empty;

            public bool enable_back_download = true;

            public bool enable_demo_battle = true;

            public bool enable_ad = false;
            public bool iap_use_ios7 = false;

            //version
            //-1 : no forbid
            //other confirm
            public int android_up_ver = -1;
            //-1 : no forbid
            //other confirm
            public int ios_up_ver = -1;

            //webview
            public string webview_url = string.Empty;
            public string webview_url_system = string.Empty;

            //speed limit
            public int back_speed_limit = 0;//kb

            //announce_url
            public string announce_url = string.Empty;

            public string dornelix_register_url = string.Empty;

            public string milera_url = string.Empty;
            public string milera_privite_key = string.Empty;
            public string restar_cmd = string.Empty;


            public ServerLoginInfo()
			{
			}

            /// <summary>
            /// Only the first endpoint is checked: its host must be non-empty and its port between
            /// 1 and 65534. Later entries may carry port 0 and still pass.
            /// </summary>
            public bool Valid()
            {
                if (login_domains.Count == 0 || login_ports.Count == 0 || login_domains[0].Length == 0 || login_ports[0] <= 0 || login_ports[0] >= 65535)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Order matters: the base dornelix/server node is read first, then
        /// ReadServerLoginInfoByChannelNO overlays any channel node, so channel values replace base
        /// ones. The login data, bbs and the four package and resource URLs are required, and a
        /// missing one throws, making the whole result null. Other settings keep their defaults
        /// when absent.
        /// </summary>
        static public ServerLoginInfo ReadServerLoginInfo(byte[] bytes)
        {
            ServerLoginInfo game_server_info = new ServerLoginInfo();

            string xmlDataString = string.Empty;
            try
            {
                xmlDataString = System.Text.Encoding.UTF8.GetString(bytes);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlDataString);

                ReadLoginList(doc, ref game_server_info, "dornelix/server");

                game_server_info.bbs_url = doc.SelectSingleNode("dornelix/server/bbs").InnerText;

                // These four go through SelectXMLNodeByChannelNo, so a suffixed sibling such as
                // pkg_url_<channel_no> is preferred over the plain node.
                game_server_info.android_pkg_url = SelectXMLNodeByChannelNo(doc, "dornelix/server/android/pkg_url").InnerText;
                game_server_info.android_res_url = SelectXMLNodeByChannelNo(doc, "dornelix/server/android/res_url").InnerText;
                game_server_info.ios_res_url = SelectXMLNodeByChannelNo(doc, "dornelix/server/ios/res_url").InnerText;
                game_server_info.ios_pkg_url = SelectXMLNodeByChannelNo(doc, "dornelix/server/ios/pkg_url").InnerText;

                XmlNode backEnableNode = doc.SelectSingleNode("dornelix/server/back_download/enable");
                if (backEnableNode != null)
                {
                    // Any text other than exactly "0" enables background download, including an
                    // empty element.
                    game_server_info.enable_back_download = backEnableNode.InnerText != "0";
                }

                XmlNode backSpeedNode = doc.SelectSingleNode("dornelix/server/back_download/speed_limit");
                if (backSpeedNode != null)
                {
                    // int.Parse throws on non-numeric text, and the catch below then discards the
                    // whole response. The same holds for every other int.Parse call in this
                    // method.
                    game_server_info.back_speed_limit = int.Parse(backSpeedNode.InnerText) ;
                }

                XmlNode enableDemoBattleNode = doc.SelectSingleNode("dornelix/server/enable_demo_battle");
                if (enableDemoBattleNode != null)
                {
                    game_server_info.enable_demo_battle = int.Parse(enableDemoBattleNode.InnerText) != 0;
                }

                XmlNode enableUseAdNode = doc.SelectSingleNode("dornelix/server/enable_ad");
                if (enableUseAdNode != null)
                {
                    game_server_info.enable_ad = int.Parse(enableUseAdNode.InnerText) != 0;
                }

                XmlNode iapIOS7Node = doc.SelectSingleNode("dornelix/server/enable_iap_7");
                if (iapIOS7Node != null)
                {
                    game_server_info.iap_use_ios7 = int.Parse(iapIOS7Node.InnerText) != 0;
                }

                XmlNode versionNode = doc.SelectSingleNode("dornelix/server/up_ver/android");
                if (versionNode != null)
                {
                    game_server_info.android_up_ver =  int.Parse(versionNode.InnerText);
                }
                versionNode = doc.SelectSingleNode("dornelix/server/up_ver/ios");
                if (versionNode != null)
                {
                    game_server_info.ios_up_ver = int.Parse(versionNode.InnerText);
                }

                XmlNode webViewUrlNode = doc.SelectSingleNode("dornelix/server/webview_url");
                if (webViewUrlNode != null)
                {
                    game_server_info.webview_url = webViewUrlNode.InnerText;
                }

                webViewUrlNode = doc.SelectSingleNode("dornelix/server/webview_url_system");
                if (webViewUrlNode != null)
                {
                    game_server_info.webview_url_system = webViewUrlNode.InnerText;
                }

                XmlNode announce_url_node = doc.SelectSingleNode("dornelix/server/announce_url");
                if (announce_url_node != null)
                {
                    game_server_info.announce_url = announce_url_node.InnerText;
                }

                XmlNode mileraKeyNode = doc.SelectSingleNode("dornelix/server/milera/private_key");
                if (mileraKeyNode != null)
                {
                    game_server_info.milera_privite_key = mileraKeyNode.InnerText;
                    // The static fields are set as each node is read, so they keep these values
                    // even if a later step throws and the method returns null.
                    mileraPrivitekey = mileraKeyNode.InnerText;
                }

                XmlNode mileraUrlNode = doc.SelectSingleNode("dornelix/server/milera/post_url");
                if (mileraUrlNode != null)
                {
                    mileraPostUrl = mileraUrlNode.InnerText;
                    game_server_info.milera_url =  mileraUrlNode.InnerText;
                }

                XmlNode mileraCmdNode = doc.SelectSingleNode("dornelix/server/milera/cmd");
                if (mileraCmdNode != null)
                {
                    mileraCmd = mileraCmdNode.InnerText;
                    game_server_info.restar_cmd = mileraCmdNode.InnerText;
                }

                XmlNode dornelixRgsterUrlNode = doc.SelectSingleNode("dornelix/server/dornelix_register_url");
                if (dornelixRgsterUrlNode != null)
                {
                    DorneLixResgisterUrl = dornelixRgsterUrlNode.InnerText;
                    game_server_info.dornelix_register_url = dornelixRgsterUrlNode.InnerText;
                }

                // This runs last so that channel-specific values overwrite those read above.
                ReadServerLoginInfoByChannelNO(doc, ref game_server_info);

                Debug.LogWarning("back download enable " + game_server_info.enable_back_download);
                Debug.LogWarning("back download speed " + game_server_info.back_speed_limit);
                Debug.LogWarning("enable demo battle" + game_server_info.enable_demo_battle);
                Debug.LogWarning("enable ad" + game_server_info.enable_ad);
                Debug.LogWarning("enable iap 7" + game_server_info.iap_use_ios7);
            }
            catch (System.Exception e)
            {
                Debug.Log("xml start ***********");
                if (xmlDataString != string.Empty)
                {
                    Debug.Log(xmlDataString);
                }
                Debug.Log("xml end ***********");
                // A body containing "<html" is logged at normal level, not as an error. Either way
                // the result is null.
                if (!xmlDataString.Contains("<html"))
                {
                    Debug.LogError("read server login info error e: " + e.ToString());
                }
                else
                {
                    Debug.Log("read server login info error e: " + e.ToString());
                }
                game_server_info = null;
            }

            return game_server_info;
        }

        /// <summary>
        /// Returns one entry per line of download.info in AppVersionPath, blank lines included, or
        /// an empty list when the file does not exist.
        /// </summary>
        static public List<string> GetDownloadFileName()
        {
            List<string> ans = new List<string>();
            if (File.Exists(AppVersionPath + "/" + ResFileDownloadName))
            {
                StreamReader read = new StreamReader(AppVersionPath + "/" + ResFileDownloadName, false);
                if (read != null)
                {
                    string readStr = read.ReadLine();
                    // ReadLine returns null only at end of file, so an empty line still adds an
                    // empty string.
                    while (readStr != null)
                    {
                        ans.Add(readStr);
                        readStr = read.ReadLine();
                    }
                    read.Close(); read = null;
                }
            }
            return ans;
        }

        /// <summary>
        /// Tries "&lt;path&gt;_&lt;channel_no&gt;" first, for example
        /// "dornelix/server/android/pkg_url_7", then falls back to the plain path. If neither exists
        /// it returns null, and the caller's .InnerText throws.
        /// </summary>
        static XmlNode SelectXMLNodeByChannelNo(XmlDocument xml, string nodePrefix)
        {
            XmlNode ans = xml.SelectSingleNode(string.Format("{0}_{1}", nodePrefix, SDKManager.Instance.channel_info.channel_no));
            if (ans == null)
            {
                ans = xml.SelectSingleNode(nodePrefix);
            }
            return ans;
        }

        /// <summary>
        /// Builds the endpoint list from prefix/login followed by the ';'-separated
        /// prefix/loginlist, then splits each "host:port". For example, login "h1:9000" with
        /// loginlist "h2:9001;h3" gives domains [h1, h2, h3] and ports [9000, 9001, 0]. The two
        /// lists stay index-aligned.
        /// </summary>
        static void ReadLoginList(XmlDocument xml, ref ServerLoginInfo bc, string prefix)
        {
            List<string> loginDomains = new List<string>();

            string loginNodeStr = string.Format("{0}/{1}", prefix, "login");
            XmlNode loginNode = xml.SelectSingleNode(loginNodeStr);
            string loginDomain = string.Empty;
            if (loginNode != null)
            {
                loginDomain = loginNode.InnerText;
            }
            // The login entry is added as an empty string even when its node is missing. Index 0
            // therefore always exists, and Valid then fails on its empty host.
            loginDomains.Add(loginDomain);

            string loginListNodeStr = string.Format("{0}/{1}", prefix, "loginlist");
            XmlNode loginListNode = xml.SelectSingleNode(loginListNodeStr);
            if (loginListNode != null)
            {
                // Split here keeps empty parts, so a trailing ';' adds an empty host with port 0.
                string[] loginStrings = loginListNode.InnerText.Split(";".ToCharArray());
                foreach (var one in loginStrings)
                {
                    loginDomains.Add(one);
                }
            }
         

            // Both lists are cleared first, so the channel call replaces the base list instead of
            // appending to it.
            bc.login_domains.Clear();
            bc.login_ports.Clear();
            foreach(var loginStr in loginDomains)
            {
                string[] loginInfos = loginStr.Split(":".ToCharArray());
                bc.login_domains.Add(loginInfos[0]);
                if (loginInfos.Length > 1)
                {
                    // A non-numeric port throws here and propagates to ReadServerLoginInfo, which
                    // then returns null. A string with more colons, like "h:1:2", uses only the
                    // second part.
                    bc.login_ports.Add(int.Parse(loginInfos[1]));
                }
                else
                {
                    // Port 0 keeps domains and ports aligned; Valid rejects it only when it is the
                    // first entry.
                    bc.login_ports.Add(0);
                    Debug.LogError("no port in login str " + loginStr);
                }
            }
        }

        /// <summary>
        /// Overlays the channel node's values onto bc. Unlike the base read, every field here is
        /// optional, and the suffixed lookup of SelectXMLNodeByChannelNo is not used.
        /// </summary>
        static void ReadServerLoginInfoByChannelNO(XmlDocument xml, ref ServerLoginInfo bc)
        {
            XmlNode channelNoNode = xml.SelectSingleNode(string.Format("dornelix/server_{0}", SDKManager.Instance.channel_info.channel_no));
            if (channelNoNode == null)
            {
                // Without a channel node, nothing changes, including the login list.
                return;
            }

            // Runs only when a dornelix/server_<channel_no> node exists. ReadLoginList then looks
            // for login and loginlist under that node. If both are missing, the list shrinks to
            // one empty domain with port 0, and Valid fails.
            ReadLoginList(xml, ref bc, GetChannelNoStr());
           
            XmlNode bbsUrlNode = xml.SelectSingleNode(NodeStr("bbs"));
            if (bbsUrlNode != null)
            {
                bc.bbs_url = bbsUrlNode.InnerText;
            }

            // pkg_url and res_url nodes found here replace whatever the base read chose, even a
            // suffixed match.
            XmlNode andNode = xml.SelectSingleNode(NodeStr("android/pkg_url"));
            if (andNode != null)
            {
                bc.android_pkg_url = andNode.InnerText;
            }

            XmlNode iosNode = xml.SelectSingleNode(NodeStr("ios/pkg_url"));
            if (iosNode != null)
            {
                bc.ios_pkg_url = iosNode.InnerText;
            }

            XmlNode androidresUrlNode = xml.SelectSingleNode(NodeStr("android/res_url"));
            if (androidresUrlNode != null)
            {
                bc.android_res_url = androidresUrlNode.InnerText;
            }

            XmlNode iosResNode = xml.SelectSingleNode(NodeStr("ios/res_url"));
            if (iosResNode != null)
            {
                bc.ios_res_url = iosResNode.InnerText;
            }

            XmlNode backEnableNode = xml.SelectSingleNode(NodeStr("back_download/enable"));
            if (backEnableNode != null)
            {
                bc.enable_back_download = backEnableNode.InnerText != "0";
            }

            XmlNode backSpeedNode = xml.SelectSingleNode(NodeStr("back_download/speed_limit"));
            if (backSpeedNode != null)
            {
                bc.back_speed_limit = int.Parse(backSpeedNode.InnerText);
            }

            XmlNode enableDemoBattleNode = xml.SelectSingleNode(NodeStr("enable_demo_battle"));
            if (enableDemoBattleNode != null)
            {
                bc.enable_demo_battle = int.Parse(enableDemoBattleNode.InnerText) != 0;
            }

            XmlNode enableUseAdNode = xml.SelectSingleNode(NodeStr("enable_ad"));
            if (enableUseAdNode != null)
            {
                bc.enable_ad = int.Parse(enableUseAdNode.InnerText) != 0;
            }

            XmlNode iapIOS7Node = xml.SelectSingleNode(NodeStr( "enable_iap_7"));
            if (iapIOS7Node != null)
            {
                bc.iap_use_ios7 = int.Parse(iapIOS7Node.InnerText) != 0;
            }

            XmlNode versionNode = xml.SelectSingleNode(NodeStr( "up_ver/android"));
            if (versionNode != null)
            {
                bc.android_up_ver = int.Parse(versionNode.InnerText);
            }
            versionNode = xml.SelectSingleNode(NodeStr( "up_ver/ios"));
            if (versionNode != null)
            {
                bc.ios_up_ver = int.Parse(versionNode.InnerText);
            }

            XmlNode webViewUrlNode = xml.SelectSingleNode(NodeStr( "webview_url"));
            if (webViewUrlNode != null)
            {
                bc.webview_url = webViewUrlNode.InnerText;
            }

            webViewUrlNode = xml.SelectSingleNode(NodeStr("webview_url_system"));
            if (webViewUrlNode != null)
            {
                bc.webview_url_system = webViewUrlNode.InnerText;
            }

            XmlNode announce_url_node = xml.SelectSingleNode(NodeStr( "announce_url"));
            if (announce_url_node != null)
            {
                bc.announce_url = announce_url_node.InnerText;
            }
        }

        private static string NodeStr(string prefix)
        {
           // This builds the path for a child of the channel override node, for example
           // "dornelix/server_7/ios/res_url".
           return string.Format("dornelix/server_{0}/{1}", SDKManager.Instance.channel_info.channel_no, prefix);
        }

        /// <summary>
        /// Returns the same root path that NodeStr prefixes; it is passed to ReadLoginList as its
        /// prefix.
        /// </summary>
        private static string GetChannelNoStr()
        {
           return string.Format("dornelix/server_{0}", SDKManager.Instance.channel_info.channel_no);
        }
	}
}
