/*
 * Runs the startup resource update as a chain of coroutines. It fetches the server login info,
 * resolves a login host by DNS and checks a remote lock file. It then compares the remote and
 * local version files, fetches and decompresses the remote manifest, and picks the files to
 * download. Finally it checks that the downloads exist and installs the new manifest and version
 * file. The steps share m_curUpdateStep and m_curUpdateResult: UpdateFinish marks the step
 * Finished, and the polling Update coroutine reacts by calling ProcFinishStatus. ProcFinishStatus
 * shows a popup whose buttons either resume the chain or quit. WWWResourceUpdate blocks until the
 * result becomes NeedNothingUpdate, so Update must be running at the same time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using static DorneLix.Util.ResOper;
using FileInfo = DorneLix.Util.ResOper.FileInfo;
using DorneLix.Network;
using DorneLix.Adam;
using DorneLix.Locale;

namespace DorneLix.Init
{
	public class UpdateRes
	{
		private string m_resFormat = "{0}/{1}";
		/// <summary>
		/// Platform-specific resource root taken from server_login_info in WWWResourceUpdate; the
		/// lock, version and manifest URLs are all built on it.
		/// </summary>
		private string m_resServerUrl = string.Empty;
		private int select_server_id = -1;

		/// <summary>
		/// Local destination of every queued download (this path plus the manifest key), and one of
		/// the two roots that manifest keys must stay inside.
		/// </summary>
		private string m_cacheDataPath = ResCachePath + "/" + DownloadDataFolder;
		/// <summary>
		/// Remote counterpart of m_cacheDataPath: m_resServerUrl + "/" + DownloadDataFolder; each
		/// download URL is this plus the manifest key.
		/// </summary>
		private string m_remoteDataPath;
		
		/// <summary>
		/// Static, so it outlives this instance; ReadServerLoginInfo sets it to null when the info
		/// file cannot be fetched.
		/// </summary>
		public static ServerLoginInfo server_login_info;
		
		/// <summary>
		/// Gates the Update polling loop; WWWResourceUpdate sets it before any step runs.
		/// </summary>
		private bool m_isUpdating = false;
		
		/// <summary>
		/// Last step that Update has acted on; Update compares it with m_curUpdateStep so that it
		/// handles each transition once.
		/// </summary>
		private UpdateStep m_lastUpateStep = UpdateStep.WaitingForSetup;
		private UpdateStep m_curUpdateStep = UpdateStep.WaitingForSetup;
		private UpdateResult m_curUpdateResult = UpdateResult.Uninitialized;
		/// <summary>
		/// Parsed remote version; the retry loop in GetResVersion runs while this is null, so
		/// WWWResourceUpdate resets it before a new pass.
		/// </summary>
		private VersionInfo m_remoteVersion = null;
		private VersionInfo m_curVer = null;
		
		private Dictionary<string, FileInfo> m_dicUpdateInfo = new Dictionary<string, FileInfo> ();  
		/// <summary>
		/// Remote manifest entries keyed by relative path, filled by CalcDownloadSize and walked by
		/// CalcDownloadInfo.
		/// </summary>
		private Dictionary<string, FileInfo> m_dicRemoteFiles = new Dictionary<string, FileInfo> ();
		/// <summary>
		/// Manifest keys chosen for download; YieldDownloadResFiles checks each one exists after
		/// the download.
		/// </summary>
		private List<string>m_listUpdateFiles = new List<string> ();
		private List<string>m_listUpdateErrorFiles = new List<string> ();
		
		/// <summary>
		/// The download lists are parallel: index i of the URL, destination and length lists
		/// describes the same file, and they are passed together to a DownloadFileGroup.
		/// </summary>
		private List<string>m_listDownloadFiles = new List<string> ();
		
		private List<string>m_listDownloadFileUrls = new List<string> ();
		private List<long>m_listDownloadFileLengths = new List<long> ();
		
		private List<string> download_list = new List<string>();
		
		private int m_cur_update_cnt = -1;
		/// <summary>
		/// Set by DownloadResStepCallback; Update reads them while the step is DownLoadingFile.
		/// </summary>
		private string m_current_file = string.Empty;
		private int m_total = -1;
		private int m_current_cnt = -1;
		
		/// <summary>
		/// Download list copied out of the app package (temp) and its installed copy; whether the
		/// installed copy exists decides if CheckEmbeddedRes runs.
		/// </summary>
		string download_temp_file = CacheVersionPath+"/"+ResFileDownloadName;
		string download_file = LocalVersionPath+"/"+ResFileDownloadName;
		/// <summary>
		/// Active download group; WWWResourceUpdate stops and drops it before a new pass, and
		/// Update reads its sizes for the progress text.
		/// </summary>
		private DownloadManager.DownloadFileGroup m_dataFileDownloader;
		
		private ResLockInfo lock_info;
		
		/// <summary>
		/// True when local and remote versions are equal; CopyResToDataPath then reports Success
		/// without replacing the manifest, version file or download list.
		/// </summary>
		private bool m_ignore_copy_ver_mani = false;
		
		/// <summary>
		/// Only logged and tested in the equal-version branch of GetResVersion.
		/// </summary>
		private bool m_check_local_md5_result = false;
		
		private int get_res_lock_state = 0;
		
		public DownloadThread http_down;
		private DownloadBase.eDownloadState  m_apk_download_state = DownloadBase.eDownloadState.None;
		
		private BuildConfig build_config{
			get{
				return InitGame.Instance.build_config;
			}
		}
		
		/// <summary>
		/// Manifest entries shipped with the app; CalcDownloadInfo compares their md5 with the
		/// remote entry to avoid downloading a file the package already holds.
		/// </summary>
		private Dictionary<string, FileInfo> dicEmbedUpdateInfoFiles {
			get{
				return ManifestManager.Instance.dicEmbedUpdateInfoFiles;
			}
		}
		
		/// <summary>
		/// Sum of the manifest sizes of every queued file; shown in the update popups and used as
		/// the progress denominator.
		/// </summary>
		long m_down_total_size = 0;

		
		/// <summary>
		/// Entry point: runs the update only in the start scene and only while no earlier pass has
		/// reached Success.
		/// </summary>
		public IEnumerator WWWResourceLoad ()
		{
			InitGame.Info(Text.init_game_select_svr);
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.INSTALLSTART), ElmeroBiConfig.channelPoint);
			if (GlobalVars.Instance.sceneState == eSceneState.kStart && m_curUpdateResult != UpdateResult.Success) {
				yield return InitGame.Instance.StartCoroutine (WWWResourceUpdate ());
			}
		}
		
		/// <summary>
		/// Builds the info URL from the configured resource server root + "/Servers/" + id +
		/// ".info", with backslashes turned into slashes. A failed fetch leaves server_login_info
		/// null, and the caller reports that as NoNetWork.
		/// </summary>
		private IEnumerator ReadServerLoginInfo (string res_server_id)
		{
			GameEvent.Fire (GameEvent.InitStatus, Text.init_game_read_svr_info, "ReadServerLoginInfo");
			string servers_file = build_config.res_servers [build_config.res_server_id].res_root + "/Servers/" + res_server_id + ".info";
			servers_file = servers_file.Replace ('\\', '/');
			Caching.CleanCache ();
			WWWHelperState ret = WWWHelperState.Finish;
			byte[] data = null;
			// The completion delegate records the state and bytes and hides the slow-network
			// warning; the timeout delegate shows the warning and returns false to WWWHelper.
			yield return InitGame.Instance.StartCoroutine (
			                      WWWHelper.Download (servers_file, 
			                                  delegate(WWWHelperState ret1, byte[] data1) {
				ret = ret1;
				data = data1;
				HideDownloadTimeout ();
			},
					delegate(float progress) {
				GameEvent.Fire(GameEvent.InitProgress, progress);
			},
					delegate() {
				ShowDownloadTimeout ();
				return false;
			}));
			if (ret != WWWHelperState.Finish) {
				InitGame.Warn ("server res id file not exist: " + servers_file + " error: " + ret);
				server_login_info = null;
				yield break;
			}
			server_login_info = ResOper.ReadServerLoginInfo (data);
			yield return null;
		}
		
		/// <summary>
		/// Resets the per-pass state, so UpdateResAgain can restart the whole flow; each early
		/// failure calls UpdateFinish and then falls through to the wait loop below.
		/// </summary>
		private IEnumerator WWWResourceUpdate ()
		{
			GlobalVars.Instance.initState = eInitState.kUpdatingRes;
			m_isUpdating = true;
			m_remoteVersion = null;
			if(m_dataFileDownloader != null)
			{
				m_dataFileDownloader.Stop();
			}
			
			m_dataFileDownloader = null;
			
			m_remoteDataPath = string.Empty;
			
			if (build_config.res_server_id == string.Empty) {
				InitGame.Error ("config res server id is empty", (int)InitError.res_server_id_empty);
				UpdateFinish (UpdateResult.OtherErrorFatal);
				yield return null;
			}else{
				yield return InitGame.Instance.StartCoroutine (ReadServerLoginInfo (build_config.res_server_id));
				if (server_login_info == null) {
					InitGame.Warn ("config res login info error");
					UpdateFinish (UpdateResult.NoNetWork);
					yield return null;
				}else{
					if(server_login_info.enable_ad == true){
						ADManager.Instance.OnLoadBanner("0");
					}
					DeviceInfoManager.Instance.EnableIOS7ReceiptReceiver(server_login_info.iap_use_ios7);
					// Only "Android" selects the Android URL; every other platform name uses the
					// iOS URL.
					m_resServerUrl = (MainRoot.Instance.PlatFormName == "Android" ) ? server_login_info.android_res_url : server_login_info.ios_res_url;
					m_remoteDataPath = m_resServerUrl + "/" + DownloadDataFolder;
					ManifestManager.Instance.ResServerUrl = m_resServerUrl;
					DownloadManager.Instance.ResServerUrl = m_resServerUrl;
					DownloadManager.Instance.SetBackDownloadSpeed(server_login_info.back_speed_limit);
					DownloadManager.Instance.EnableBackDownloading(server_login_info.enable_back_download);
					DownloadManager.Instance.Init(MainRoot.Instance);
					
					string login_ip = string.Empty;
					int login_port = 0;
					bool dns_success = false;
					// Tries the login domains in order and keeps the first one that resolves; the
					// port is read at the same index, so login_ports must have an entry for every
					// domain that can succeed.
					for(int i =0; i < server_login_info.login_domains.Count; i++)
					{
						if(NetworkManager.CheckDomainDns(server_login_info.login_domains[i],out login_ip))
						{
							dns_success = true;
							login_port = server_login_info.login_ports[i];
							break;
						}
					}
					
					
					if(!dns_success)
					{
						UpdateFinish(UpdateResult.NoNetWork);
						yield return null;
					}else{
						LoginState.loginIp = login_ip;
						LoginState.loginPort = login_port;
						
						// Both skip results show a popup whose OK button calls UpdateResCancel,
						// which turns the result into Success and lets the flow finish without
						// downloading.
						if( !GlobalVars.Instance.ExtractResources){
							UpdateFinish(UpdateResult.IgnoreExtractUpdate);
							yield return null;
						}else if(GlobalVars.Instance.DisableCheckVersion){
							UpdateFinish(UpdateResult.IgnoreUpdate);
							yield return null;
						}else{
							
							m_curUpdateStep = UpdateStep.CheckVersion;
							// GetResLock starts GetResVersion without yielding on it, so this
							// returns after the lock check; the loop below is what waits for the
							// whole chain.
							yield return InitGame.Instance.StartCoroutine (GetResLock());
						}
					}
				}
			}
			// Every result except NeedNothingUpdate parks here until a popup choice leads to
			// CleanCacheFiles or the app quits.
			while (m_curUpdateResult != UpdateResult.NeedNothingUpdate) {
				yield return null;
			}
			
			// Reloads the installed manifest after the update; a failure aborts start-up with
			// InitException code 2.
			if(!ManifestManager.Instance.Init(null)){
				throw new InitException(Text.init_game_update_failed, 2);
			}

			DownloadManager.Instance.AddBackGroundDownloadFiles(
				ManifestManager.Instance.GetAllOptionalResFiles());

			DeleteTmpAPK();
			
			GC.Collect();
			
		}
		
		/// <summary>
		/// Polling loop with no exit; the owner must start it, or Finished steps never reach
		/// ProcFinishStatus.
		/// </summary>
		public IEnumerator Update ()
		{
			while (true) {
				if(m_isUpdating) {
					if (m_curUpdateStep != m_lastUpateStep) {
						switch (m_curUpdateStep) {
						case UpdateStep.Finished:
							ProcFinishStatus ();
							break;
						}
						// ProcFinishStatus moves the step to WaitingForOK, so recording that here
						// lets a later UpdateFinish count as a new transition. For Success,
						// CleanCacheFiles sets Finished again inside ProcFinishStatus, so last
						// becomes Finished and the NeedNothingUpdate result does not trigger a
						// second pass.
						m_lastUpateStep = m_curUpdateStep;
					}
					if (m_lastUpateStep == UpdateStep.DownLoadingFile) {
						string download_file = null;
						download_file = m_current_file;
						download_file = download_file.Substring (download_file.LastIndexOf ("/") + 1, download_file.Length - download_file.LastIndexOf ("/") - 1);
						// Both sizes are forced to KB (only_kb true), so the text never switches
						// to MB during a download.
						string texttips = string.Format (Text.s_UpdatingResourcePerc,
	                                         CalcSizeReadable(m_dataFileDownloader.AlreadyDownloadSize(),true),
	                                         CalcSizeReadable(m_dataFileDownloader.totalDownloadSize,true));
						GameEvent.Fire (GameEvent.InitStatus, texttips, null);
						// The file count only guards the zero case; the fraction itself uses
						// bytes, clamped to 1, so 3,000,000 of 2,000,000 still shows 1.
						if (m_total == 0) {
							GameEvent.Fire (GameEvent.InitProgress, 0f);
						} else {
							float progress = (float)m_dataFileDownloader.AlreadyDownloadSize() / (float)m_dataFileDownloader.totalDownloadSize;
							if(progress > 1)
								progress = 1;
							GameEvent.Fire (GameEvent.InitProgress, progress);
						}
					}
				}
				yield return null;
			}
		}

		/// <summary>
		/// Rounds up to whole KB: 1500 gives (1500+1023)/1024 = 2, so "2KB". Any size up to 1024,
		/// zero included, gives "1KB". Without only_kb, 5,242,880 gives "5.0MB"; with it, the same
		/// size gives "5120KB".
		/// </summary>
		string CalcSizeReadable(long size,bool only_kb = false) {
			if(size <=1024)	//1KB
				return "1KB";
			
			if(size < 1048576 || only_kb) //1MB
				return string.Format ("{0}KB",(size + 1023)/1024);

			return string.Format("{0:F1}MB",size/1048576f);
		}

		private void ShowDownloadTimeout ()
		{
			GameEvent.Fire (GameEvent.InitWarn, true, Text.init_game_slow_network);
		}

		private void HideDownloadTimeout ()
		{
			GameEvent.Fire (GameEvent.InitWarn, false);
		}
		
		/// <summary>
		/// Moves to WaitingForOK first, then shows one popup per result; the button callbacks
		/// decide whether the chain resumes, skips the update or quits.
		/// </summary>
		private void ProcFinishStatus ()
		{
			m_curUpdateStep = UpdateStep.WaitingForOK;
			switch (m_curUpdateResult) {
			case UpdateResult.Success:
				CleanCacheFiles ();
				DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
				break;
			case UpdateResult.ResLock:
				// A device whose IMEI is on the lock whitelist may continue; UpdateWhiteConfirm
				// starts the version check and bypasses the lock.
				if(lock_info.lock_whitelist.Contains(DeviceInfoManager.Instance.GetIMEI())){
					InitGame.Popup(Text.s_ResLockWhite, Text.s_WhiteEnter, UpdateWhiteConfirm, Text.s_ExitGame, ExitApp);
				}else{
					string text_tips = null != lock_info && lock_info.lock_reason != string.Empty ? lock_info.lock_reason : Text.if_update_res_lock;
					InitGame.Popup(text_tips, Text.s_ExitGame, ExitApp, Text.s_GoBBS, GotoBBS);
				}
				break;
			// Confirming starts the download at once with the lists that CalcDownloadInfo has
			// already built, without rebuilding them.
			case UpdateResult.NeedWoldUpdate:		
				string need_update_text = 
					DownloadManager.Instance.IsWifi(true) ? Text.if_update_res : Text.if_update_res_no_wifi;
				string res_size_text = string.Format(Text.if_update_res_size,
				                                     CalcSizeReadable(m_down_total_size));
				InitGame.Popup(null,need_update_text, res_size_text, 
				               Text.if_update_res_force, 
				               Text.s_Exist, ExitApp,
				               Text.s_UpdateConfirm, UpdateFixConfirm);
				break;
			// Only the major and minor numbers differ here, so the player is sent to a new app
			// package instead of a resource download.
			case UpdateResult.NeedFuncUpdate:
				string new_version_text = string.Format ("{0}.{1}.{2}",m_remoteVersion.big,m_remoteVersion.small,m_remoteVersion.tiny);
				string content_text = string.Format(Text.if_update_package,new_version_text);
				string version_text = string.Format (Text.if_update_package_current, ManifestManager.Instance.VersionStr);
				InitGame.Popup (null, content_text, version_text, string.Empty,
                                    Text.s_Cancel, ExitApp,
                                    Text.s_UpdateConfirm, Jump2PackageWeb);
				break;
			// Forced resource update: cancelling exits, and confirming goes through GetResManifest
			// to the download.
			case UpdateResult.NeedOption0Update:
				string need_update_text2 = 
					DownloadManager.Instance.IsWifi(true) ? Text.if_update_res : Text.if_update_res_no_wifi;
				string res_size_text2 = string.Format(Text.if_update_res_size,
				                                     CalcSizeReadable(m_down_total_size));
				InitGame.Popup(null,need_update_text2, res_size_text2, 
				               Text.if_update_res_force, 
				               Text.s_Cancel, ExitApp,
				               Text.s_UpdateConfirm, UpdateResConfirm);
				break;
			// Optional resource update: "ignore" calls UpdateResCancel, which finishes as Success
			// and keeps the current resources.
			case UpdateResult.NeedOption1Update:
				string need_update_text3 = 
					DownloadManager.Instance.IsWifi(true) ? Text.if_update_res : Text.if_update_res_no_wifi;
				string res_size_text3 = string.Format(Text.if_update_res_size,
				                                     CalcSizeReadable(m_down_total_size));
				InitGame.Popup(null,need_update_text3, res_size_text3, 
				               null, 
				               Text.s_UpdateIgnore, UpdateResCancel,
				               Text.s_UpdateConfirm, UpdateResConfirm);
				break;
			case UpdateResult.IgnoreUpdate:
				InitGame.Popup (Text.if_ignore_res,
                                    Text.s_OK, UpdateResCancel,
                                    Text.s_Exist, ExitApp);
				break;
			case UpdateResult.IgnoreExtractUpdate:
				InitGame.Popup (Text.if_ignore_extract,
				                    Text.s_OK, UpdateResCancel,
				                    Text.s_Exist, ExitApp);
				break;
			case UpdateResult.HighVersion:
				string high_version_text = string.Format (Text.if_update_package_current, ManifestManager.Instance.VersionStr);
				InitGame.Popup(null, Text.if_update_high_res,high_version_text, null,Text.s_Exist, ExitApp,null,null);
				break;
			case UpdateResult.NoNetWork:
				InitGame.Popup (Text.if_update_no_network,
                                    Text.s_ExitGame, ExitApp,
                                    null, null);
				break;
			case UpdateResult.NoMemory:
				InitGame.Popup (Text.if_update_no_memory,
                                    Text.s_ExitGame, ExitApp,
                                    null, null);
				break;
			default:
				InitGame.Popup (Text.if_update_error_other,
                                    Text.s_ExitGame, ExitApp,
                                    null, null);
				break;
			}
		}
		
		private void OnPushRegisterResult (string msg)
		{
			InitGame.Info (msg);
		}
		
		/// <summary>
		/// Same download start as GenerateDownloadListByResManifest, but it has no shortcut for an
		/// empty list.
		/// </summary>
		private void UpdateFixConfirm (GameObject go)
		{		
			m_curUpdateStep = UpdateStep.DownLoadingFile;
			DownloadManager.DownloadFileGroup dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.Update,
                                     m_listDownloadFileUrls,
                                     m_listDownloadFiles,
                                     m_listDownloadFileLengths,
                                     DownloadResStepCallback,
                                     DownloadResFilesCallback);
			DownloadManager.Instance.StartDownloadGroup (dfg);
			m_dataFileDownloader = dfg;
			m_dataFileDownloader.totalDownloadSize = m_down_total_size;
		}
		
		/// <summary>
		/// The package name is "&lt;sub_pkg&gt;_&lt;game_name&gt;", inserted into the platform's
		/// URL format from the login info. On iOS the result is wrapped in an itms-services
		/// manifest-install link. The app quits after opening either link.
		/// </summary>
		private void Jump2PackageWeb (GameObject go)
		{
			
			if (Application.platform == RuntimePlatform.IPhonePlayer) {
				string out_pkg_name = string.Format("{0}_{1}",SDKManager.Instance.channel_info.sub_pkg,SDKManager.Instance.channel_info.game_name);
				string ios_pkg_name = string.Format (server_login_info.ios_pkg_url, out_pkg_name);
				string itunesLink = "itms-services://?action=download-manifest&url=" + ios_pkg_name;
				Application.OpenURL (itunesLink);
				SDKManager.Instance.ApplicationQuit ();
			}else{
				string out_pkg_name = string.Format("{0}_{1}",SDKManager.Instance.channel_info.sub_pkg,SDKManager.Instance.channel_info.game_name);
				string andriod_pkg_name = string.Format (server_login_info.android_pkg_url, out_pkg_name);
				Application.OpenURL (andriod_pkg_name);
				SDKManager.Instance.ApplicationQuit();
			}
		}
		
		/// <summary>
		/// Removes a leftover "&lt;sub_pkg&gt;_&lt;game_name&gt;.apk" under
		/// temporaryCachePath/download; any exception is logged and not rethrown, so start-up
		/// continues.
		/// </summary>
		private void DeleteTmpAPK ()
		{
			string out_pkg_name = string.Format("{0}_{1}",SDKManager.Instance.channel_info.sub_pkg,SDKManager.Instance.channel_info.game_name);
			string apk_path = Application.temporaryCachePath + "/download/" + out_pkg_name + ".apk";
			try {
				if (File.Exists (apk_path)) {
					File.Delete (apk_path);
				}
			} catch (Exception e) {
				Debug.LogException (e);
			}
		}
		
		private void ExitApp (GameObject go)
		{
			SDKManager.Instance.ApplicationQuit ();
		}
		
		private void GotoBBS (GameObject go)
		{
			Application.OpenURL (server_login_info.bbs_url);	
			SDKManager.Instance.ApplicationQuit ();
		}
		
		private void UpdateResConfirm (GameObject go)
		{		
			InitGame.Instance.StartCoroutine (GetResManifest ());
		}
		
		private void UpdateWhiteConfirm (GameObject go)
		{
			InitGame.Instance.StartCoroutine (GetResVersion());
		}
		
		private void UpdateResAgain (GameObject go)
		{
			InitGame.Instance.StartCoroutine (WWWResourceUpdate ());
		}
		
		/// <summary>
		/// Turns any skip choice into Success, which then runs CleanCacheFiles and releases the
		/// wait in WWWResourceUpdate.
		/// </summary>
		private void UpdateResCancel (GameObject go)
		{
			UpdateFinish (UpdateResult.Success);
		}
		
		/// <summary>
		/// Reads the lock file at the resource root. A failed download or unreadable content
		/// becomes NoNetWork, and an active lock becomes the ResLock popup. Otherwise it starts
		/// GetResVersion without waiting for it.
		/// </summary>
		IEnumerator GetResLock()
		{
			GameEvent.Fire (GameEvent.InitStatus, Text.init_game_acquire_res, "GetResLock");
			string res_lock_file = m_resServerUrl + "/" + ResLockFileName;
			
			InitGame.Info ("check lock from  " + res_lock_file);
			Caching.CleanCache ();
			WWWHelperState ret = WWWHelperState.Finish;
			byte[] data = null;
			yield return InitGame.Instance.StartCoroutine (
			                      WWWHelper.Download (res_lock_file, 
			                                  delegate(WWWHelperState ret1, byte[] data1) {
				ret = ret1;
				data = data1;
				HideDownloadTimeout ();
			},
					delegate(float progress) {
				GameEvent.Fire(GameEvent.InitProgress, progress);
			},
					delegate() {
				ShowDownloadTimeout ();
				return false;
			}));
			if (ret != WWWHelperState.Finish) {
				UpdateFinish(UpdateResult.NoNetWork);
				yield break;
			}
			lock_info = ReadResLockInfo(data);
			if(lock_info == null)
			{
				UpdateFinish(UpdateResult.NoNetWork);
				yield break;
			}
			
			if(lock_info.lock_res)
			{
				UpdateFinish(UpdateResult.ResLock);
				yield break;
			}
			
			InitGame.Info ("check lock free, download res starting...");
			
			InitGame.Instance.StartCoroutine (GetResVersion());
		}
		
		IEnumerator GetResVersion ()
		{
			GameEvent.Fire (GameEvent.InitStatus, Text.init_game_acquire_ver, "GetResVersion");
			
			m_curUpdateStep = UpdateStep.GetCfgConfig;
			yield return null;
			
			// Version file path: resource root + DownloadDataFolder + VersionDataPath + "/" +
			// VersionFileName.
			string remote_version_file = m_resServerUrl + "/" + DownloadDataFolder + VersionDataPath + "/" + VersionFileName;
			InitGame.Info ("get remote version from " + remote_version_file);
			int retry_times = 3;
			// The post-decrement check allows three attempts: 3→2, 2→1, 1→0, so the third attempt
			// sees 0 and turns a parse failure into a fatal error. A network failure exits on the
			// first attempt without retrying.
			while (m_remoteVersion == null&& retry_times-->0) {
				// The cached copy is deleted before each fetch and again after parsing, so an old
				// file is never parsed as the new version.
				string cacheVersionFileName = CacheVersionPath + "/" + VersionFileName;
				if (File.Exists (cacheVersionFileName)) {
					InitGame.Warn ("delete cache version file " + cacheVersionFileName);
					File.Delete (cacheVersionFileName);
				}
				Caching.CleanCache ();
				WWWHelperState ret = WWWHelperState.Finish;
				byte[] data = null;
				yield return InitGame.Instance.StartCoroutine (
			                      WWWHelper.Download (remote_version_file, 
			                                  delegate(WWWHelperState ret1, byte[] data1) {
					ret = ret1;
					data = data1;
					HideDownloadTimeout ();
				},
					delegate(float progress) {
					GameEvent.Fire(GameEvent.InitProgress, progress);
				},
					delegate() {
					ShowDownloadTimeout ();
					return false;
				}));
				if (ret != WWWHelperState.Finish) {
					UpdateFinish (UpdateResult.NoNetWork);
					yield break;
				}
				try {
					// The bytes go to disk because ReadVersionFileToVersionInfo reads from a path;
					// a write failure is reported as NoMemory.
					FileSystem.CheckTargetPath (cacheVersionFileName);
					File.WriteAllBytes (cacheVersionFileName, data);
					InitGame.Info(System.Text.Encoding.UTF8.GetString(data));
				} catch (Exception e) {
					InitGame.Warn ("version file: " + e.Message);
					UpdateFinish (UpdateResult.NoMemory);
					yield break;
				}
				InitGame.Info ("www read version from " + cacheVersionFileName);
				VersionInfo remoteVers = ReadVersionFileToVersionInfo (cacheVersionFileName);
				if (File.Exists (cacheVersionFileName)) {
					File.Delete (cacheVersionFileName);
				}
				if (remoteVers == null) {
					InitGame.Warn ("read remote version fail");
					if(retry_times == 0)
					{
						InitGame.Error ("read remote version fail", (int)InitError.read_version_fail);
                    UpdateFinish (UpdateResult.OtherErrorFatal);
                    yield break;
                }
				}
				m_remoteVersion = remoteVers;
			}
			
			string localVersionFilePath = LocalVersionPath + "/" + VersionFileName;
			InitGame.Info ("get local version from " + localVersionFilePath);
			// read local version
			m_curVer = ReadVersionFileToVersionInfo (localVersionFilePath);
			if (m_curVer == null) {
				InitGame.Warn ("read local version fail, check your extract file result or clean and extract your files again!");
				UpdateFinish (UpdateResult.OtherErrorFatal);
				yield break;
			}
			
			InitGame.Info ("get version --local:" + m_curVer.ToString () + " --remote:" + m_remoteVersion.ToString ());
			// check platform
			if (m_curVer.platform != m_remoteVersion.platform) {
				InitGame.Error ("get version platform do not match: local: " + m_curVer.platform + ", remote: " + m_remoteVersion.platform, (int)InitError.platform_mismatch);
				UpdateFinish (UpdateResult.OtherErrorFatal);
				yield break;
			}
			
			// When no installed download list exists, CheckEmbeddedRes adds every listed file that
			// is missing locally to ExtractRes.PakFileListNotExist, and that list drives the
			// branches below.
			m_ignore_copy_ver_mani = false;
			if(!File.Exists(download_file)){
				yield return InitGame.Instance.StartCoroutine (CheckEmbeddedRes());
			}
			
			// check version consistency
			if (m_curVer.CompareTo (m_remoteVersion) > 0) {
				//本地大于服务器
				InitGame.Info ("version newer and md5 " + m_check_local_md5_result.ToString());
				UpdateFinish (UpdateResult.HighVersion);
			} else if (m_curVer.CompareTo (m_remoteVersion) == 0) {
				//本地等于服务器
				m_ignore_copy_ver_mani = true;
				
				m_check_local_md5_result = true;
				if (m_check_local_md5_result) {
					InitGame.Info ("version equal and md5 right, copy maybe cache files");
					// With nothing missing, verification runs over whatever m_listUpdateFiles
					// holds; because m_ignore_copy_ver_mani is true, CopyResToDataPath ends in
					// Success without touching the manifest or version file.
					if(ExtractRes.PakFileListNotExist.Count == 0){
						InitGame.Instance.StartCoroutine(
							YieldDownloadResFiles(DownloadManager.DownloadFileState.Finish,false));
					}else{
						// Missing packaged files must be downloaded even at the same version, so
						// the flag is cleared and the manifest and version file get rewritten
						// afterwards.
						m_ignore_copy_ver_mani = false;
						UnityEngine.Debug.Log ("版本一样更新--------------------------------------------------------------");
						yield return InitGame.Instance.StartCoroutine (CalcDownloadSize ());
					}

				} else {
					InitGame.Warn ("version equal and md5 invalid, confirm update require file with wrong md5");
					UpdateFinish (UpdateResult.NeedWoldUpdate);
				} 

			} else if (m_remoteVersion.big > m_curVer.big || (m_remoteVersion.big == m_curVer.big && m_remoteVersion.small > m_curVer.small)) {
				//强更
				InitGame.Info ("remote main version is big than local, download and install new ipa or apk");
				UpdateFinish (UpdateResult.NeedFuncUpdate);
			
			}else {
				UnityEngine.Debug.Log ("版本不一样更新--------------------------------------------------------------");
				// The temp download list is copied out of the app package if it is absent, and
				// then the remote manifest is fetched and compared.
				if( !File.Exists(download_temp_file)){
					yield return InitGame.Instance.StartCoroutine(GetDownloadFileName());
				}
					yield return InitGame.Instance.StartCoroutine (CalcDownloadSize ());
				
				

			}
			GC.Collect ();
		}
		
		/// <summary>
		/// Rebuilds the parallel download lists and the total size from scratch, so running it
		/// twice does not double-queue files. Progress is reported every total/100 entries, at
		/// least every entry: 250 entries gives a step of 2; 50 entries gives max(1, 0) = 1.
		/// </summary>
		IEnumerator CalcDownloadInfo ()
		{
			int index = 0;
			int total = m_dicRemoteFiles.Count;
			m_down_total_size = 0;
			m_listUpdateFiles.Clear ();
			m_listDownloadFileUrls.Clear ();
			m_listDownloadFiles.Clear ();
			m_listDownloadFileLengths.Clear ();
			GameEvent.Fire (GameEvent.InitStatus, Text.init_game_compare_files, "CalcDownloadInfo");
			int updateProgressStep = Math.Max (1, total / 100);
			foreach (KeyValuePair<string,FileInfo> curPair in m_dicRemoteFiles) {
				index++;
				if (index == total || index % updateProgressStep == 0) {
					GameEvent.Fire (GameEvent.InitProgress, (float)index / (float)total);
					yield return null;
				}
				// A key such as "../x" resolves outside one of the roots and is skipped, so no
				// download can be written outside the data folders.
				if (!IsInsideFolder (m_cacheDataPath, curPair.Key) || !IsInsideFolder (Application.persistentDataPath, curPair.Key)) {
					InitGame.Warn ("manifest entry outside data folder skipped: " + curPair.Key);
					continue;
				}
				string localFilePath = Application.persistentDataPath + "/" + curPair.Key;
				bool localFileExist = File.Exists (localFilePath);
				bool embedUpdateInfoFile = dicEmbedUpdateInfoFiles.ContainsKey(curPair.Key);
				// Files missing from the installed package are queued whatever their md5.
				if (ExtractRes.PakFileListNotExist.Contains(curPair.Key)) {
					//加载pk3里缺失的文件必须下载
					m_listUpdateFiles.Add (curPair.Key);
					string localCacheFilePath = m_cacheDataPath + "/" + curPair.Key;
					m_listDownloadFileUrls.Add (m_remoteDataPath + "/" + curPair.Key);
					m_listDownloadFiles.Add (localCacheFilePath);
					m_listDownloadFileLengths.Add (curPair.Value.size);
					m_down_total_size += curPair.Value.size;
					continue;
				} 
				
				//处理其他文件
				if (curPair.Value.type == FileInfoType.optional) {
					if (localFileExist) {
						if(FileSystem.GetMD5Hash(localFilePath).Equals(curPair.Value.md5,StringComparison.OrdinalIgnoreCase)){
							continue;
						}else{
							File.Delete(localFilePath);
						}
					}
					
					if (embedUpdateInfoFile == false) {
						continue;
					}
				
					if(dicEmbedUpdateInfoFiles[curPair.Key].md5.Equals(curPair.Value.md5)){
						continue;
					}
				} else {
					// A required file is kept if its local md5 matches, and deleted and queued if
					// not. If it is absent, it is skipped only when the embedded manifest holds
					// the same md5, and otherwise queued.
					if (localFileExist) {
						if(FileSystem.GetMD5Hash(localFilePath).Equals(curPair.Value.md5,StringComparison.OrdinalIgnoreCase)){
							continue;
						}else{
							File.Delete (localFilePath);
						}
					} else if (dicEmbedUpdateInfoFiles.ContainsKey(curPair.Key) && 
					           dicEmbedUpdateInfoFiles[curPair.Key].md5.Equals(curPair.Value.md5,StringComparison.OrdinalIgnoreCase)) {
						GameEvent.Fire (GameEvent.InitStatus, "local exist embed not download: " + curPair.Key, null);
						continue;
					}
				}				
				m_listUpdateFiles.Add (curPair.Key);
				string localCacheFilePathS = m_cacheDataPath + "/" + curPair.Key;
				m_listDownloadFileUrls.Add (m_remoteDataPath + "/" + curPair.Key);
				m_listDownloadFiles.Add (localCacheFilePathS);
				m_listDownloadFileLengths.Add (curPair.Value.size);
				m_down_total_size += curPair.Value.size;
			}
			GC.Collect ();
		}
		
		/// <summary>
		/// Both paths are normalised with GetFullPath, and the root gets a trailing separator, so
		/// "/data" does not match "/data2/x" while "/data/sub/x" does.
		/// </summary>
		private static bool IsInsideFolder (string baseFolder, string relativePath)
		{
			string root = Path.GetFullPath (baseFolder).TrimEnd ('/', '\\') + Path.DirectorySeparatorChar;
			string full = Path.GetFullPath (baseFolder + "/" + relativePath);
			return full.StartsWith (root, StringComparison.Ordinal);
		}
		
		/// <summary>
		/// Downloads the remote manifest, installs it into m_dicRemoteFiles and ManifestManager,
		/// builds the download lists, and then chooses the update result.
		/// </summary>
		IEnumerator CalcDownloadSize ()
		{
			GameEvent.Fire (GameEvent.InitStatus, Text.init_game_acquire_list, "CalcDownloadSize");
			
			yield return null;
			
			m_dicRemoteFiles.Clear ();
			
			string remote_manifest_file = m_resServerUrl + "/" + DownloadDataFolder + VersionDataPath + "/" + ResFileListName;

			InitGame.Info ("get remote manifest from " + remote_manifest_file);
			string cacheFileListName = CacheVersionPath + "/" + ResFileListName;
			if (File.Exists (cacheFileListName)) {
				InitGame.Warn ("delete cache manifest file: " + cacheFileListName);
				File.Delete (cacheFileListName);
			}
			Caching.CleanCache ();
			WWWHelperState ret = WWWHelperState.Finish;
			byte[] data = null;
			yield return InitGame.Instance.StartCoroutine (
			                      WWWHelper.Download (remote_manifest_file, 
			                                  delegate(WWWHelperState ret1, byte[] data1) {
				ret = ret1;
				data = data1;
				HideDownloadTimeout ();
			},
				delegate(float progress) {
				GameEvent.Fire(GameEvent.InitProgress, progress);
			},
				delegate() {
				ShowDownloadTimeout ();
				return false;
			}));
			if (ret != WWWHelperState.Finish) {
				UpdateFinish (UpdateResult.NoNetWork);
				yield break;
			}
			try {
				FileSystem.CheckTargetPath (cacheFileListName);
				// The server file is compressed: it is written to a ".tmp" file, unpacked to the
				// real name, and the ".tmp" file is removed.
				string cacheFileListNameTmp = cacheFileListName+".tmp";
				File.WriteAllBytes (cacheFileListNameTmp, data);
				FileSystem.DecompressZipFile(cacheFileListNameTmp,cacheFileListName);
				if (File.Exists (cacheFileListNameTmp)) {
					File.Delete (cacheFileListNameTmp);
				}
			} catch (Exception e) {
				InitGame.Warn ("manifest file: " + e.Message);
				UpdateFinish (UpdateResult.NoMemory);
				yield break;
			}
			if (!ReadInfoFileToDic (cacheFileListName, m_dicRemoteFiles)) {
				InitGame.Warn ("read manifest file fail");
				UpdateFinish (UpdateResult.OtherErrorFatal);
				yield break;
			}
			
			if (!ManifestManager.Instance.Init (cacheFileListName)) {
				InitGame.Error ("init manifest file fail", (int)InitError.init_manifest_fail);
				UpdateFinish (UpdateResult.OtherErrorFatal);
				yield break;
			}
			
			yield return InitGame.Instance.StartCoroutine (CalcDownloadInfo ());
			//加载pk3里缺失的文件必须下载
			if(ExtractRes.PakFileListNotExist.Count > 0){
				UpdateFinish (UpdateResult.NeedWoldUpdate);
			}else if (m_remoteVersion.tiny > m_curVer.tiny) {
				long min_tips_up_ver = -1;
				if(Application.platform == RuntimePlatform.IPhonePlayer)
				{
					min_tips_up_ver = server_login_info.ios_up_ver;
				}else{
					min_tips_up_ver = server_login_info.android_up_ver;
				}
				
				if(min_tips_up_ver == -1)
				{
					min_tips_up_ver = m_remoteVersion.tiny;
				}
				
				if(m_curVer.tiny < min_tips_up_ver)
				{
					UpdateFinish (UpdateResult.NeedOption0Update);
				}else{
					UpdateFinish (UpdateResult.NeedOption1Update);
				}
			} else {
				InitGame.Info ("other version , confirm update");
				UpdateFinish (UpdateResult.NeedWoldUpdate);
			}
		}
		
		IEnumerator GetResManifest ()
		{
			m_curUpdateStep = UpdateStep.GetManifest;
			yield return InitGame.Instance.StartCoroutine (GenerateDownloadListByResManifest ());
			
		}
		
		/// <summary>
		/// An empty list skips the download and goes straight to verification with a Finish state;
		/// otherwise it starts a download group whose completion callback resumes the chain.
		/// </summary>
		IEnumerator GenerateDownloadListByResManifest ()
		{
			GameEvent.Fire (GameEvent.InitStatus, Text.init_game_download_res, "GenerateDownloadListByResManifest#start");
			
			m_curUpdateStep = UpdateStep.CompareFile;
			InitGame.Info ("generate download filelist");

			string localFileListName = LocalVersionPath + "/" + ResFileListName;
			System.GC.Collect ();
			InitGame.Info ("remote files count: " + m_dicRemoteFiles.Count);
			InitGame.Info ("local manifest file: " + localFileListName);
			InitGame.Info ("update files count: " + m_listUpdateFiles.Count);
			if (m_listDownloadFiles.Count == 0) {
				InitGame.Instance.StartCoroutine (YieldDownloadResFiles (DownloadManager.DownloadFileState.Finish, true));
				yield break;
			}
			
			m_curUpdateStep = UpdateStep.DownLoadingFile;
			DownloadManager.DownloadFileGroup dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.Update,
                                     m_listDownloadFileUrls,
                                     m_listDownloadFiles,
                                     m_listDownloadFileLengths,
                                     DownloadResStepCallback,
                                     DownloadResFilesCallback);
			DownloadManager.Instance.StartDownloadGroup (dfg);
			m_dataFileDownloader = dfg;
			m_dataFileDownloader.totalDownloadSize = m_down_total_size;
			GameEvent.Fire(GameEvent.InitStatus, Text.init_game_finish_download, "GenerateDownloadListByResManifest#finish");
		}
		
		/// <summary>
		/// Only records the current file and counts; Update turns them into status text on the next
		/// frame.
		/// </summary>
		void DownloadResStepCallback (DownloadManager.DownloadFileState ret, int curr_file_count, int total_file_num, string downloaded_file = null)
		{
			m_current_file = downloaded_file;
			m_total = total_file_num;
			m_current_cnt = curr_file_count;
		}

		private void DownloadResFilesCallback(DownloadManager.DownloadFileGroup dfg) {
			InitGame.Instance.StartCoroutine(YieldDownloadResFiles(dfg.downloadingStatus,false));
		}
		
		/// <summary>
		/// Maps download failures to results: Timeout and unknown states become NoNetWork, NoMemory
		/// stays NoMemory, and Cancel is fatal. On Finish it checks only that each queued file
		/// exists under BundleManager.LocalPathRoot, not its md5, yielding every 100 files.
		/// </summary>
		IEnumerator YieldDownloadResFiles (DownloadManager.DownloadFileState ret, bool real)
		{
			if (ret != DownloadManager.DownloadFileState.Finish) {
				InitGame.Warn ("download res error " + ret.ToString ());
				if (ret == DownloadManager.DownloadFileState.Timeout) {
					UpdateFinish (UpdateResult.NoNetWork);
				} else if (ret == DownloadManager.DownloadFileState.NoMemory) {
					UpdateFinish (UpdateResult.NoMemory);
				} else if (ret == DownloadManager.DownloadFileState.Cancel) {
					UpdateFinish (UpdateResult.OtherErrorFatal);
				} else {
					UpdateFinish (UpdateResult.NoNetWork);
				}
				yield break;
			}
			
			InitGame.Info ("check res md5");
			m_curUpdateStep = UpdateStep.VerifyFileDownload;
			m_listUpdateErrorFiles.Clear ();
				int cur_cnt = 0;
				int total_cnt = m_listUpdateFiles.Count;
				for (int i = 0; i < m_listUpdateFiles.Count; ++i) {
					string updateFileName = m_listUpdateFiles [i];
					string curFilePath = BundleManager.LocalPathRoot + "/" + updateFileName;
			
					if (!File.Exists (curFilePath)) {
						InitGame.Warn ("download file not exist " + updateFileName);
						m_listUpdateErrorFiles.Add (updateFileName);
					}
					
					cur_cnt++;
					
					string tipstext = string.Format (Text.s_CheckingResourcePerc, cur_cnt, total_cnt);
					GameEvent.Fire (GameEvent.InitStatus, tipstext, null);
					GameEvent.Fire (GameEvent.InitProgress, (float)i / (float)total_cnt);
					if (cur_cnt % 100 == 0) {
						yield return null;
					}
				}
			GC.Collect ();
			if (m_listUpdateErrorFiles.Count > 0) {
				UpdateFinish (UpdateResult.OtherErrorFatal);
				yield break;
			}
			InitGame.Info ("check res success");
			yield return InitGame.Instance.StartCoroutine (CopyResToDataPath ());
		}
		
		/// <summary>
		/// Installs in this order: manifest, version file, download list; the first failure reports
		/// NoMemory and stops the rest.
		/// </summary>
		IEnumerator CopyResToDataPath ()
		{
			InitGame.Info ("copy res:" + m_listUpdateFiles.Count);
			bool copy_exception = false;
			m_curUpdateStep = UpdateStep.MoveFile;
			
			GC.Collect ();
			if (copy_exception) {
				UpdateFinish (UpdateResult.NoMemory);
				yield break;
			}
			
			if (m_ignore_copy_ver_mani) {	//版本号相同,跳过manifest文件替换
				UpdateFinish (UpdateResult.Success);
				yield break;
			}
			
			if (!CopyResManifestFile ()) {
				UpdateFinish (UpdateResult.NoMemory);
				yield break;
			}
			
			if (!GenerateVersionFile ()) {
				UpdateFinish (UpdateResult.NoMemory);
				yield break;
			}
			
			if (!CopyDownloadFile ()) {
				UpdateFinish (UpdateResult.NoMemory);
				yield break;
			}
			
			UpdateFinish (UpdateResult.Success);
		}
		
		/// <summary>
		/// Overwrites the installed manifest with the cached copy fetched by CalcDownloadSize; any
		/// exception returns false.
		/// </summary>
		private bool CopyResManifestFile ()
		{
			try {
				string localFileListName = LocalVersionPath + "/" + ResFileListName;
				string cacheFileListName = CacheVersionPath + "/" + ResFileListName;
				FileSystem.CheckTargetPath (localFileListName);
				File.Copy (cacheFileListName, localFileListName, true);
			} catch (Exception e) {
				InitGame.Warn ("generate version file fail!" + e.ToString ());
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Copies the download list only when no installed copy exists; a missing cache copy is
		/// only logged and still returns true.
		/// </summary>
		private bool CopyDownloadFile () {
			try {
				string localFileListName = LocalVersionPath + "/" + ResFileDownloadName;
				string cacheFileListName = CacheVersionPath + "/" + ResFileDownloadName;
				
				bool localFIleExist = File.Exists(localFileListName);
				bool cacheFileExist = File.Exists(cacheFileListName);
				
				if(!localFIleExist){
					FileSystem.CheckTargetPath (localFileListName);
					FileSystem.CheckTargetPath (cacheFileListName);
					if (cacheFileExist) {
						File.Copy (cacheFileListName, localFileListName, true);
					} else {
						InitGame.Warn ("File dose not exist");
					}
				}
				
			} catch (Exception e) {
				InitGame.Warn ("CopyDownload file fail!" + e.ToString ());
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Writes the remote version as the local version file, then publishes "big.small.tiny" and
		/// a display string that also has the build number.
		/// </summary>
		private bool GenerateVersionFile ()
		{
			try {
				string localFileListName = LocalVersionPath + "/" + VersionFileName;
				FileSystem.CheckTargetPath (localFileListName);
				if (WriteVersionInfoToVersionFile (m_remoteVersion, localFileListName)) {
					ManifestManager.Instance.VersionStr = string.Format ("{0}.{1}.{2}", m_remoteVersion.big, m_remoteVersion.small, m_remoteVersion.tiny);
					ManifestManager.Instance.DisplayVersionStr = string.Format ("{0}.{1}.{2}.{3}", m_remoteVersion.big, m_remoteVersion.small, m_remoteVersion.tiny, build_config.build_no);
					GameEvent.Fire (GameEvent.GameVersion, ManifestManager.Instance.DisplayVersionStr);
				} else {
					return false;
				}
				
			} catch (Exception e) {
				InitGame.Warn ("generate version file fail!" + e.ToString ());
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Deletes the cached manifest, and a failure is only logged. NeedNothingUpdate is the one
		/// result that releases the wait loop in WWWResourceUpdate.
		/// </summary>
		private void CleanCacheFiles()
		{
			GameEvent.Fire (GameEvent.InitStatus, Text.s_ClearCache, "CleanCacheFiles");
			GameEvent.Fire (GameEvent.InitProgress, 1.0f);
			string cacheFileListName = CacheVersionPath + "/" + ResFileListName;
			try{
				if(File.Exists(cacheFileListName))
					File.Delete(cacheFileListName);
			}catch(Exception e){
				InitGame.Warn ("clean cache delete file list failed "+e.ToString());
			}
			
			UpdateFinish (UpdateResult.NeedNothingUpdate);
			InitGame.Info ("clean cache success");
		}
		
		/// <summary>
		/// Setting Finished is what the Update loop notices on its next frame; the three download
		/// results also set InitGame.NeedUpdate.
		/// </summary>
		private void UpdateFinish (UpdateResult result)
		{
			m_curUpdateStep = UpdateStep.Finished;
			m_curUpdateResult = result;
			if(result == UpdateResult.Success)
			{
				SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.INSTALLFINISH), ElmeroBiConfig.channelPoint);
			}
			
			if(result == UpdateResult.NeedWoldUpdate 
			   || result == UpdateResult.NeedOption0Update
			   || result == UpdateResult.NeedOption1Update)
			{
				InitGame.NeedUpdate = true;
			}
			
		}

		/// <summary>
		/// Every name in the packaged download list that has no file under the writable resources
		/// path is added to ExtractRes.PakFileListNotExist. It yields every 100 names, and an empty
		/// list fires no progress.
		/// </summary>
		IEnumerator CheckEmbeddedRes ()
		{
			GameEvent.Fire (GameEvent.InitStatus, "Check Res", "Check Res");
			List<string> downloadFiles = new List<string> ();
			yield return InitGame.Instance.StartCoroutine (GetDownloadFileName (downloadFiles));
			float total = downloadFiles.Count;
			int index = 0;
			foreach (string fileName in downloadFiles) {
				index++;
				if (index % 100 == 0) {
					yield return null;
				}
				string localFilePath = FileSystem.GetWriteReadResourcesPath ().Replace ('\\', '/') + "/" + fileName;
				if (!File.Exists (localFilePath)) {
					ExtractRes.PakFileListNotExist.Add (fileName);
				}
				GameEvent.Fire (GameEvent.InitProgress, index / total);
			}
			yield return null;
		}

		IEnumerator GetDownloadFileName (List<string> fileNames = null)
		{
			string filePath = AppVersionPath + "/" + ResFileDownloadName;
			WWW www = null;
			if (Application.platform == RuntimePlatform.Android) {
				www = new WWW (filePath);
			} else {
				www = new WWW ("file:///" + filePath);
			}
			while (!www.isDone) {
				yield return null;
			}
			if (www.error == null) {
				if (File.Exists (download_temp_file)) {
					File.Delete (download_temp_file);
				}
				FileSystem.CheckTargetPath (download_temp_file);
				File.WriteAllBytes (download_temp_file, www.bytes);
				yield return null;
				if (fileNames != null && File.Exists (download_temp_file)) {
					using (StreamReader reader = new StreamReader (download_temp_file, false)) {
						string line = reader.ReadLine ();
						while (line != null) {
							fileNames.Add (line);
							line = reader.ReadLine ();
						}
					}
				}
			} else {
				Debug.LogWarning ("Open Error --: " + www.error);
			}
			www.Dispose ();
			yield return null;
		}

	}
}
