using UnityEngine;
using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using DorneLix;
using DorneLix.Locale;

using System.Collections;
using System.Collections.Generic;

namespace DorneLix.Util
{
	/// <summary>
	/// The values are explicit and not in declaration order, so any code that stores or compares
	/// the integers relies on these exact numbers.
	/// </summary>
	public enum WWWHelperState {
		Timeout = 2,
		Failed  = 3,
		Finish  = 0,
		LocalFileNotExist = 4,
		UnknowState = 5,
		MD5Check    = 6,
		NoMemory    = 7,
		RspHtml     = 8,
	}	

	class WWWHelper
	{
	    public delegate void Finish(WWWHelperState ret, byte[] data);
        /// <summary>
        /// Called when the wait budget runs out. Returning true stops waiting; returning false
        /// grants another full budget.
        /// </summary>
        public delegate bool Timeout();
        public delegate void Progress(float progress);
        public delegate void EmbedFinish( WWWHelperState ret );
 		public delegate void Announcement( WWWHelperState ret , string data );

        public WWWHelper()
        {
        }

        public static string announcment_content = string.Empty;

        /// <summary>
        /// Maps a WWW error string: null means success, text containing the timeout phrase means
        /// Timeout, and anything else means Failed.
        /// </summary>
        public static WWWHelperState ErrorCode(string wwwError)
        {
            if (wwwError == null)
                return WWWHelperState.Finish;

            if (wwwError.Contains("The request timed out"))
                return WWWHelperState.Timeout;

            return WWWHelperState.Failed;
        }

 
        public static IEnumerator Download(string url,
                            Finish finish_dele = null,
                            Progress prog_dele = null,
                            Timeout timeout_dele = null)
        {
            using (WWW www = new WWW(GameClock.ToUrl(url)))
            {
                WWWHelperState ret = WWWHelperState.Finish;

                // The budget is counted in 0.1-second polls, so about 200 polls pass before the
                // timeout branch runs.
                float time_out_value = 20.0f;
                float time_out = time_out_value;
                float time_interval = 0.1f;

                if (prog_dele != null)
                	prog_dele(www.progress);

                while (www.isDone == false)
                {
                    time_out -= time_interval;
                    if (time_out > 0.0f)
                    {
                        yield return new WaitForSeconds(time_interval);
                        if (prog_dele != null)
                        	prog_dele(www.progress);
                    }
                    else
                    {
                        // Without a timeout callback, the loop gives up at the first expiry.
                        if (timeout_dele == null)
                            break;

                        // handle timeout by client custom.
                        if (timeout_dele())
                            break;						
                        
                        time_out = time_out_value;
                    }
                }

			    if (www.isDone)
			    {
			    	yield return www;
			    	if (prog_dele != null)
                		prog_dele(www.progress);
                }

				// Leaving the loop with www unfinished is reported as Timeout even though no error
				// string exists.
				if (www.isDone == false || www.error != null)
				{
				    if (www.error != null)
	                {
	                    Debug.LogWarning("download file fail. error: " + www.error.ToString());

	                    ret = WWWHelper.ErrorCode(www.error);
	                }
	                else
	                {
	                    ret = WWWHelperState.Timeout;
	                    Debug.LogWarning("download file fail. custom timeout: " + time_out.ToString());
	                }
				}

				if (ret == WWWHelperState.Finish && prog_dele != null)
					prog_dele(www.progress);
				
				yield return null;

                if (finish_dele != null)
                {
					// Bytes stay null for every failure state.
					byte[] bytes = null;
				    if (ret == WWWHelperState.Finish)
				    {
				        // Copies the bytes so the callback gets an array independent of www, which
				        // the using block disposes after the callback returns.
				        bytes = new byte[www.bytes.Length];
				        Array.Copy(www.bytes, bytes, www.bytes.Length);
	                    
	                    try
	                    {
	                    	string wwwtext = Encoding.UTF8.GetString(www.bytes);
			            	// A body containing "<html>" is treated as an error page: the state
			            	// becomes RspHtml, but the copied bytes are still passed on. A
			            	// decoding exception only logs and leaves the state as Finish.
			            	if (wwwtext.Contains("<html>"))
			            	{
			            		Debug.LogWarning(wwwtext);
			            		
			            		ret = WWWHelperState.RspHtml;
			            	}
			            	
			            	wwwtext = null;
		            	}
		            	catch(Exception e)
		            	{
		            		Debug.LogWarning("judge html "+e.ToString());
		            	}
	                    
				    }

				    finish_dele(ret, bytes);
				}
            }
        }
        
        public static IEnumerator ReadEmbed(string embed_file_path, string save_file_path, EmbedFinish finish_dele, bool zip )
        {  
            WWWHelperState ret = WWWHelperState.Finish;
            
            WWW www = null;
            // On Android the path is used as given; elsewhere it is turned into a file URL.
            if (Application.platform == RuntimePlatform.Android)
            {
            	www = new WWW(embed_file_path);
            }
            else
            {
            	www = new WWW("file:///" + embed_file_path);
            }
			
			{
		        yield return www;  
            
	            Debug.Log("read embed file "+embed_file_path+" save path: "+save_file_path);            

				if (www.error != null)
				{
		            Debug.LogWarning("read embed file "+embed_file_path+" error: "+www.error);  

				    ret = WWWHelper.ErrorCode(www.error);
				}
	            
				if (ret == WWWHelperState.Finish)
				{
					try{

				        // Removing any earlier file first makes the existence check after the save
				        // reflect only this run.
				        if (System.IO.File.Exists(save_file_path)==true)
				        {
				            System.IO.File.Delete(save_file_path);
				        }

                        //如果为压缩包，则解压，否则直接保存
                        if (zip)
                        {
                            //.zip to .zip.tmp
                            string save_tmp_file_path = save_file_path + ".tmp";

                            // The archive is written to a .tmp sibling, unpacked into
                            // save_file_path, and then the temp file is deleted. A failed unpack
                            // reports NoMemory.
                            FileSystem.CheckTargetPath(save_tmp_file_path);

                            // build tmp file
                            System.IO.File.WriteAllBytes(save_tmp_file_path, www.bytes);
                            if (System.IO.File.Exists(save_tmp_file_path))
                            {
                                if (!FileSystem.DecompressZipFile(save_tmp_file_path, save_file_path))
                                    ret = WWWHelperState.NoMemory;

                                System.IO.File.Delete(save_tmp_file_path);
                            }
                        }
                        else
                        {
                            System.IO.File.WriteAllBytes(save_file_path, www.bytes);
                        }
					}
					catch (Exception e)
					{
					    Debug.LogWarning("save bytes failed "+e.ToString());
					    // Any write or unzip exception is reported as NoMemory, the same as a
					    // missing output file below.
					    ret = WWWHelperState.NoMemory;
					}

 					//check unzip result....					
					if (System.IO.File.Exists(save_file_path) == false)
					{
                        ret = WWWHelperState.NoMemory;
                        Debug.LogWarning("save file or unzip failed "+save_file_path);
					}
				}
			}
			
			www.Dispose();
			
			yield return null;

		    if (finish_dele != null)
		        finish_dele(ret);

		}
        
		/// <summary>
		/// Fetches the announcement for the current locale by putting the locale postfix, minus its
		/// first character, into the format slot of the announce URL. Nothing is called back, so
		/// readers see the result only through announcment_content once the coroutine has finished.
		/// </summary>
		public static IEnumerator SetAnnouncmentContent()
		{
			string lange = Localization.GetPostFix(Localization.Instance.locale);
			lange = lange.Remove(0, 1);

            WWW www = new WWW(string.Format(Init.UpdateRes.server_login_info.announce_url, lange));
			
			yield return www;
	        if (www.isDone)
	        {
	        	announcment_content = www.text;
	        }
		}
		
	}
}
