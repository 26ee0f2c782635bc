/*
 * Static file helpers for building directory chains, copying and deleting trees, hashing files,
 * locating platform resource folders, reading asset files, and unpacking LZMA, zip and a
 * length-prefixed record format. CheckTargetPath underlies most writers, and callers append '/'
 * when they mean a directory. DecompressBinaryDir combines IsInsideFolder, checkpath, writedata
 * and a caller's check delegate. It reports trouble through the static decompressEx and
 * decompressExMsg fields instead of throwing. Streams are closed through SafeCloseStream, which
 * logs and swallows close errors.
 */
using UnityEngine;

using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using SevenZip.Compression.LZMA;

namespace DorneLix.Util
{
    public class FileSystem
    {

        /// <summary>
        /// Caller-supplied check run after each entry in DecompressBinaryDir is written; returning
        /// false makes that entry be written again, up to three times.
        /// </summary>
        public delegate bool DelCompareMD5(string pathname);

        /// <summary>
        /// Last exception recorded by checkpath or writedata, cleared when they succeed; being
        /// static, it holds only the most recent value across all callers.
        /// </summary>
        public static Exception decompressEx = null;
        /// <summary>
        /// Text of the last DecompressBinaryDir problem (an outside path, a write failure or a
        /// rejected check); writedata clears it after each successful write.
        /// </summary>
        public static string decompressExMsg;
        public static string logpath;

        /// <summary>
        /// Creates every missing directory along a path. A last segment with a dot after the final
        /// '/' is taken as a file name and dropped, so "a/b/c.txt" becomes "a/b". That also turns
        /// "out/v1.2" into "out", which is why callers append '/' to directory paths.
        /// </summary>
        public static void CheckTargetPath(string targetPath)
        {
            targetPath = targetPath.Replace('\\', '/');
            int t1 = targetPath.LastIndexOf('.');
            int t2 = targetPath.LastIndexOf('/');
            if (t1 > 0 && t2 < t1)
            {
                targetPath = targetPath.Substring(0, t2);
            }
            if (Directory.Exists(targetPath))
            {
                //已存在目录检查
                return;
            }
            string[] dirs = targetPath.Split('/');
            string dir = string.Empty;
            for (int i = 0, len = dirs.Length; i < len; ++i)
            {
                dir += dirs[i] + '/';
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }
        }

        /// <summary>
        /// Null is a no-op, and any exception from Close or Dispose is logged and swallowed, so
        /// this can run in catch and finally blocks without hiding the first error.
        /// </summary>
        public static void SafeCloseStream(Stream fs)
        {
            if (fs == null)
                return;
            try
            {
                fs.Close();
                fs.Dispose();
            }
            catch (Exception e)
            {
                Debug.Log("SafeCloseStream:" + e.Message);
            }
        }

        /// <summary>
        /// 删除指定文件夹下所有文件夹
        /// </summary>
        /// <param name="path"></param>
        /// <param name="include_self">是否同时删除自己</param>
        public static void DeleteFolder(string path, bool include_self = true)
        {
            // A missing folder is a no-op. Files go first and subfolders are removed before the
            // folder itself, so each directory is already empty when Directory.Delete runs.
            if (!Directory.Exists(path))
                return;
            string[] files = Directory.GetFiles(path);
            //删除所有文件
            for (int i = 0; i < files.Length; i++)
            {
                File.Delete(files[i]);
            }
            //并删除所有子文件夹
            files = Directory.GetDirectories(path);
            for (int i = 0; i < files.Length; i++)
            {
                // Recursive calls keep the default include_self of true, so every subfolder is
                // removed entirely; false only keeps the top folder, emptied.
                DeleteFolder(files[i]);
            }
            if (include_self)
                Directory.Delete(path);
        }
        /// <summary>
        /// 拷贝指定目录下所有文件
        /// 
        /// </summary>
        /// <param name="srcPath">要拷贝的目录</param>
        /// <param name="distPath">要拷贝到的目录</param>
        /// <param name="ignoreFileEnd">后缀不要拷贝</param>
        public static void CopyPathFile(string srcPath, string distPath,List<string> ignoreFileEnd)
        {
            // Copies only the top-level files of srcPath, overwriting existing targets; a missing
            // source is a no-op. copy becomes true when a file matches an ignored suffix, and such
            // files are skipped.
            if (!Directory.Exists(srcPath))
                return;
            CheckTargetPath(distPath + "/");
            string[] files = Directory.GetFiles(srcPath);
            foreach (string file in files)
            {
                bool copy = false;
                if (ignoreFileEnd != null)
                {
                    foreach (string ss in ignoreFileEnd)
                    {
                        int dot = file.LastIndexOf(".");
                        if (dot < 0)
                            continue;
                        // The suffix runs from the last dot to the end and is tested with
                        // Contains: for "x.meta" and entry "meta", ".meta" contains ".meta", so
                        // the file is not copied. A file with no dot is always copied.
                        string endstr = file.Substring(dot, file.Length - dot);
                        if(endstr.Contains("." + ss))
                        {
                            copy = true;
                        }
                    }
                }
                if(!copy)
                File.Copy(file, distPath + "/" + Path.GetFileName(file), true);
            }
        }
        /// <summary>
        /// Copies recursively: first this folder's own files, then every subfolder whose full path
        /// does not contain ".svn".
        /// </summary>
        public static void CopyPathFileWithDir(string srcPath, string distPath, List<string> ignoreFileEnd = null)
        {
            CheckTargetPath(distPath + "/");
            CopyPathFile(srcPath, distPath,ignoreFileEnd);
            string[] dirs = Directory.GetDirectories(srcPath);
            foreach (string d in dirs)
            {
                if (d.Contains(".svn"))//svn文件夹排除
                    continue;
                string ss = d.Replace("\\", "/");
                int idx = ss.LastIndexOf("/");
                // Substring keeps the leading '/', so "src/Art" yields "/Art" and the recursive
                // call targets distPath + "/Art".
                string dirname = ss.Substring(idx, ss.Length - idx);
                CopyPathFileWithDir(ss, distPath + dirname, ignoreFileEnd);
            }
        }

        /// <summary>
        /// Returns the file's MD5 as 32 uppercase hex characters with BitConverter's dashes removed
        /// ("AB-CD" becomes "ABCD"). On any error it logs a warning and returns an empty string.
        /// FileShare.ReadWrite lets it read a file another stream still has open for writing.
        /// </summary>
        public static string GetMD5Hash(string pathName)
        {
            string strResult = string.Empty;
            string strHashData = string.Empty;
            byte[] arrbytHashValue;
            FileStream oFileStream = null;

            System.Security.Cryptography.MD5CryptoServiceProvider oMD5Hasher = new System.Security.Cryptography.MD5CryptoServiceProvider();
            try
            {
                oFileStream = new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                arrbytHashValue = oMD5Hasher.ComputeHash(oFileStream);
                oFileStream.Close();
                oFileStream = null;
                strHashData = System.BitConverter.ToString(arrbytHashValue);
                strHashData = strHashData.Replace("-", string.Empty);
                strResult = strHashData;
            }
            catch (System.Exception ex)
            {
                Debug.LogWarning("read md5 file error :" + pathName + " e: " + ex.ToString());
            }
            finally
            {
                SafeCloseStream(oFileStream);
            }
            return strResult;
        }

        public static string GetEmbedResourcesPath()
        {
            return Application.dataPath + "/Resources/";
        }

        /// <summary>
        /// Android and iOS return streamingAssetsPath with no trailing '/', while other platforms
        /// return a path ending in '/', so callers must join segments with that in mind.
        /// </summary>
        public static string GetReadOnlyResourcesPath()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return Application.streamingAssetsPath;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return Application.streamingAssetsPath;
            }
            else
            {
                return Application.dataPath + "/StreamingAssets/";
            }
        }

        public static string GetWriteReadResourcesPath()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return Application.persistentDataPath;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return Application.persistentDataPath;
            }
            else
            {
                return Application.persistentDataPath;
            }
        }

        /// <summary>
        /// Reads the whole file, passes the bytes through Decryption and loads an AssetBundle from
        /// memory. The file is opened before the try, so a missing file throws to the caller; later
        /// errors are logged and yield null.
        /// </summary>
        public static AssetBundle ReadAssetBundleFile(string filename)
        {
            AssetBundle ab = null;
            FileStream stream = File.Open(filename, FileMode.Open, FileAccess.Read);
            try
            {
                int leng = (int)stream.Length;
                byte[] bytes = new byte[leng];
                stream.Position = 0;
                stream.Read(bytes, 0, leng);
                ab = AssetBundle.CreateFromMemoryImmediate(Decryption(bytes));
                SafeCloseStream(stream);
                stream = null;
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogError(e.ToString());
                SafeCloseStream(stream);
                stream = null;
            }

            return ab;
        }
        /// <summary>
        /// Same read as ReadAssetBundleFile, but returns the raw bytes without Decryption; null
        /// after a logged read error, while a failed open still throws.
        /// </summary>
        public static byte[] ReadAssetDataFile(string filename)
        {
            byte[] data = null;
            FileStream stream = File.Open(filename, FileMode.Open, FileAccess.Read);
            try
            {
                int leng = (int)stream.Length;
                byte[] bytes = new byte[leng];
                stream.Position = 0;
                stream.Read(bytes, 0, leng);
                data = bytes;
                SafeCloseStream(stream);
                stream = null;
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogError(e.ToString());
                SafeCloseStream(stream);
            }

            return data;
        }

        //------------------------------------------------- lzma格式解压 ----------------------
        public static bool DecompressZipFile(string inFile, string outFile)
        {
            Decoder coder = new Decoder();

            FileStream input = new FileStream(inFile, FileMode.Open);
            FileStream output = new FileStream(outFile, FileMode.Create);
            bool result = true;
            try
            {
                // Read the decoder properties
                byte[] properties = new byte[5];
                input.Read(properties, 0, 5);

                // Read in the decompress file size.
                byte[] fileLengthBytes = new byte[0x8];
                input.Read(fileLengthBytes, 0, 8);
                long fileLength = BitConverter.ToInt64(fileLengthBytes, 0);

                coder.SetDecoderProperties(properties);
                coder.Code(input, output, input.Length, fileLength, null);
                output.Flush();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogWarning("decompress file exception: " + e.ToString());
                result = false;
            }
            finally
            {
                SafeCloseStream(output);
                SafeCloseStream(input);
            }
            return result;
        }
        /// <summary>
        /// Decodes into a MemoryStream sized from the header and rewound to 0 so the caller reads
        /// from the start. On failure outstream is set to null, which also satisfies the
        /// out-parameter rule.
        /// </summary>
        public static void DecompressZipFile(string inFile, out Stream outstream)
        {
            Decoder coder = new Decoder();

            FileStream input = new FileStream(inFile, FileMode.Open);
            try
            {
                // Read the decoder properties
                byte[] properties = new byte[5];
                input.Read(properties, 0, 5);

                // Read in the decompress file size.
                byte[] fileLengthBytes = new byte[0x8];
                input.Read(fileLengthBytes, 0, 8);
                long fileLength = BitConverter.ToInt64(fileLengthBytes, 0);
                outstream = new MemoryStream((int)fileLength);
                coder.SetDecoderProperties(properties);
                coder.Code(input, outstream, input.Length, fileLength, null);
                outstream.Seek(0, SeekOrigin.Begin);
            }
            catch (Exception e)
            {
                outstream = null;
                UnityEngine.Debug.LogException(e);
            }
            finally
            {
                SafeCloseStream(input);
            }
        }
        //--------------------------------------------------解压zip格式文件-------------------
        public static void DecompressDir(Stream stream, string outDir)
        {
            // The trailing '/' stops CheckTargetPath from dropping a dotted last segment of outDir
            // as if it were a file name.
            FileSystem.CheckTargetPath(outDir + "/");
            FastZip zip = new FastZip();
            zip.RestoreAttributesOnExtract = true;
            zip.RestoreDateTimeOnExtract = true;
            zip.CreateEmptyDirectories = true;
            // Existing files are always overwritten. This overload sets
            // RestoreAttributesOnExtract, unlike the file-path overload.
            zip.ExtractZip(stream, outDir, FastZip.Overwrite.Always, FileSystem.ConfirmOverwriteDelegate, null, null, false, true);
        }
        /// <summary>
        /// Extracts a zip file from disk into outDir, overwriting existing files, with attribute
        /// and time restoring switched off.
        /// </summary>
        public static void DecompressDir(string inFile, string outDir)
        {
            FileSystem.CheckTargetPath(outDir + "/");
            FastZip zip = new FastZip();
            zip.RestoreAttributesOnExtract = false;
            zip.RestoreDateTimeOnExtract = false;
            zip.CreateEmptyDirectories = true;
            zip.ExtractZip(inFile, outDir, FastZip.Overwrite.Always, FileSystem.ConfirmOverwriteDelegate, null, null, false);
        }

        /// <summary>
        /// Unpacks records laid out as an 8-byte name length (only its first 4 bytes are read as
        /// Int32), the UTF-8 name, an 8-byte data length read the same way, and then the data. Each
        /// record is written to outDir plus its name and then checked with del. Both streams are
        /// disposed on return, including early returns.
        /// </summary>
        public static void DecompressBinaryDir(MemoryStream ms, string outDir, DelCompareMD5 del)
        {
            BinaryReader br = new BinaryReader(ms);
            try
            {
                // The buffers start at 512 bytes and 4 MiB and are replaced by larger arrays only
                // when a record needs more.
                byte[] filefullbyte = new byte[512];
                byte[] readfilebytes = new byte[4194304];
                byte[] lengthBytes = new byte[8];
                int writeTries = 0;
                int waitTries;

                while (br.BaseStream.Length > br.BaseStream.Position)
                {
                    filefullbyte.Initialize();
                    lengthBytes.Initialize();
                    lengthBytes = br.ReadBytes(8);
                    int filenamelength = BitConverter.ToInt32(lengthBytes, 0);
                    if (filefullbyte.Length < filenamelength) filefullbyte = new byte[filenamelength];
                    br.Read(filefullbyte, 0, filenamelength);
                    string path = outDir + System.Text.Encoding.UTF8.GetString(filefullbyte, 0, filenamelength);
                    path = path.Replace("//", "/").Replace("\\", "/");
                    bool insideOutDir = IsInsideFolder(outDir, path);

					writeTries = 0;
					waitTries = 0;
					// Directory creation is retried every 100 ms. After the 11th failure the whole
					// unpack stops, leaving later records unwritten and decompressEx holding the
					// last error. Entries outside outDir skip this loop.
					while (insideOutDir && !checkpath(path))
					{
						waitTries++;
						if (waitTries > 10)
						{
							return;
						}
						System.Threading.Thread.Sleep(100);
					}

                    readfilebytes.Initialize();
                    lengthBytes.Initialize();
                    //读取文件长度!
                    lengthBytes = br.ReadBytes(8);
                    int filelength = BitConverter.ToInt32(lengthBytes, 0);
                    if (readfilebytes.Length < filelength) readfilebytes = new byte[filelength];
                    // The data is read even for a rejected entry so the reader stays aligned on
                    // the next record.
                    br.Read(readfilebytes, 0, filelength);
                    // A name that resolves outside outDir, for example through "../", is not
                    // written; the message is recorded and unpacking moves on to the next record.
                    if (!insideOutDir)
                    {
                        decompressExMsg = "file path outside output dir: " + path;
                        continue;
                    }

                    // Writes and checks the entry up to three times; if del still rejects it, the
                    // message is set and the next record follows. Each write is itself retried
                    // every 100 ms, and an 11th failed write ends the whole unpack.
                    do
                    {
                        writeTries++;
                        if (writeTries > 3)
                        {
                            decompressExMsg = "file md5 error or file not exist!: " + path;
                            break;
                        }
                        waitTries = 0;
                        while (!writedata(readfilebytes, filelength, path, br.BaseStream.Position, br.BaseStream.Length))
                        {
                            waitTries++;
                            if (waitTries > 10)
                            {
                                return;
                            }
                            System.Threading.Thread.Sleep(100);
                        }
                    } while (!del(path));
                }
            }
            finally
            {
            	br.BaseStream.Dispose();
            	ms.Dispose();
            }
        }

        /// <summary>
        /// Resolves both paths to full form with '/' separators and requires the file path to start
        /// with the folder plus '/', so "/tmp/out2/a" does not count as inside "/tmp/out". An empty
        /// folder means the current directory, and any resolution error counts as outside.
        /// </summary>
        private static bool IsInsideFolder(string folder, string pathname)
        {
            try
            {
                string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).Replace('\\', '/').TrimEnd('/') + "/";
                string full = Path.GetFullPath(pathname).Replace('\\', '/');
                return full.StartsWith(root, StringComparison.Ordinal);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps CheckTargetPath for the retry loop: it stores the exception in decompressEx and
        /// returns false instead of throwing.
        /// </summary>
        private static bool checkpath(string pathname)
        {
            try
            {
                FileSystem.CheckTargetPath(pathname);
                FileSystem.decompressEx = null;
                return true;
            }
            catch (System.Exception e)
            {
                FileSystem.decompressEx = e;
                return false;
            }
        }

        /// <summary>
        /// Creates or truncates the target and writes filelength bytes. On a write error it records
        /// the exception and a message with the length, path and stream position, then returns
        /// false so the caller retries. An error while opening the file is not caught here.
        /// </summary>
        private static bool writedata(byte[] readfilebytes, int filelength, string pathname,long bsposition,long bslength)
        {
            FileStream fs = File.Open(pathname, FileMode.Create, FileAccess.Write);
            try
            {
                fs.Write(readfilebytes, 0, filelength);
                FileSystem.SafeCloseStream(fs);
                fs = null;
                FileSystem.decompressEx = null;
                FileSystem.decompressExMsg = null;
                return true;
            }
            catch (System.Exception e)
            {
                FileSystem.decompressEx = e;
                decompressExMsg = "filepathlength=" + filelength +" pathname="+pathname+ " br.BaseStream.Position="+bsposition+" br.BaseStream.Length"+bslength;
                FileSystem.SafeCloseStream(fs);
                fs = null;
                return false;
            }
        }
        //标准的解压zip文件方式!
        public static bool ConfirmOverwriteDelegate(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            Debug.Log("UnZipping file : " + fileName);
            return true;
        }
        //---------------------数据解密--------------------
        public static byte[] Decryption(byte[] data)
        {
            return data;
        }

        /// <summary>
        /// XORs the first _len bytes of _data in place with the characters of _pstr, cycling
        /// through the key. With key "ab" and _len 3, bytes 0, 1 and 2 use 'a', 'b' and 'a'.
        /// Running it again with the same key restores the data.
        /// </summary>
        public static void packXor(byte[] _data, int _len, string _pstr)
        {
            int lc = _len;
            int level = 0;
            //循环闭包
            for (int i = 0; i < lc; ++i)
            {
                if (level >= _pstr.Length)
                {
                    level = 0;
                }
                _data[i] ^= (byte)_pstr[level++];
            }

        }
    }
}
