/*
 * Loads one table file, deserializes it into a TPB object and indexes its records in a Dictionary
 * keyed by each record's record_key cast to TKey. It uses the same 0/1/2 load status scheme as the
 * array table: the check and the 0→1 step run under TableManager.loadLock. Readers go through
 * CheckLoaded, which starts a load from the underscored TPB type name and waits for status 2.
 * Unlike the array form it keeps no max index, and Data hands out the whole deserialized object.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using DorneLix.Util;
namespace DorneLix.Table 
{
    /// <summary>
    /// TPB needs a public records property of type List&lt;TRecord&gt;, and TRecord a public
    /// record_key property whose boxed value casts to TKey; a value-type mismatch, such as an int
    /// key with TKey long, makes the unboxing cast throw.
    /// </summary>
    public class ProtoBufMap<TPB, TRecord, TKey> where TPB : class where TRecord : class
    {
        //data
        private TPB pb_;

        private List<TRecord> records_;
        private Dictionary<TKey, TRecord> map_;

        /// <summary>
        /// 0 = not started, 1 = loading, 2 = finished. Runtime loads set 2 even after an error; the
        /// editor load puts it back to 0 on error instead.
        /// </summary>
        private byte load_status_;

        public ProtoBufMap()
        {
        }

        public bool isLoaded
        {
            get
            {
                return load_status_ == (byte)2;
            }
        }
        
        public bool extractResources
        {
            get
            {
                return null != MainRoot.Instance ? GlobalVars.Instance.ExtractResources : false;
            }
        }

        public bool isLoadTableDat
        {
            get
            {
                return null != MainRoot.Instance ? GlobalVars.Instance.IsLoadTableDat : true;
            }
        }

        /// <summary>
        /// WeaponTable becomes Weapon_Table, then weapon_table, which is the file name used for
        /// lazy loads.
        /// </summary>
        private string CamelToUnderscore(string name)
        {
            name = Regex.Replace(name, "([^_])([A-Z])", "$1_$2");
            return name.ToLower();
        }

        /// <summary>
        /// Status 0 loads on the calling thread; status 1 means another thread is loading, so this
        /// sleeps in 10 ms steps until status 2.
        /// </summary>
        private bool CheckLoaded()
        {
            if (!isLoaded)
            {
                if (load_status_ <= (byte)0)
                {
                    LoadFromFile(CamelToUnderscore(typeof(TPB).Name));
                }
                while (!isLoaded)
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
            return isLoaded;
        }	

        #region editor methods
        /// <summary>
        /// Editor loader that ignores load_level and the lock; reload true forces a fresh load. On
        /// any exception it puts status back to 0 and rethrows so a later call can try again, and
        /// only success reaches status 2. It does not touch loadedTableCount.
        /// </summary>
        public void EditorLoadFromFile(string filename, bool reload=false)
        {
            if (!reload && load_status_ != 0)
            {
                return;
            }
            load_status_ = (byte)1;
            try
            {
            using (Stream stream = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename, false))
            {
                Type pbType = typeof(TPB);
                pb_ = (TPB)TableManager.Instance.serializerHelper.Deserialize(stream, null, pbType);
                map_ = new Dictionary<TKey, TRecord>();
                records_ = (List<TRecord>)pbType.GetProperty("records").GetValue(pb_, BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
                int recordCount = records_.Count;
                Type recordType = typeof(TRecord);
                for (int i = 0; i < recordCount; i++)
                {
                    TKey key = (TKey)recordType.InvokeMember("record_key", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, records_[i], null);
                    // Assignment by indexer means a repeated key keeps the last record read, so
                    // map_.Count can be less than records_.Count.
                    map_[key] = records_[i];
                }
                FileSystem.SafeCloseStream(stream);
            }
            }
            catch
            {
                load_status_ = (byte)0;
                throw;
            }
            load_status_ = (byte)2;
        }
        #endregion
		
        /// <summary>
        /// Runtime loader. A caller that finds the load already begun releases the lock and waits
        /// in CheckLoaded rather than loading again.
        /// </summary>
        public void LoadFromFile(string filename)
        {
            System.Threading.Monitor.Enter(TableManager.loadLock);
            if (load_status_ != 0)
            {
                System.Threading.Monitor.Exit(TableManager.loadLock); 
                CheckLoaded();
                return;
            }
            load_status_ = (byte)1;
            System.Threading.Monitor.Exit(TableManager.loadLock);

            Stream stream = null;
            try
            {
                Type pbType = typeof(TPB);
                if (TableManager.Instance.load_level >= 1)
                {
                    // The extract flag is extractResources && !isLoadTableDat, which is false when
                    // MainRoot.Instance is null.
                    stream = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename, extractResources && !isLoadTableDat);
                    if (TableManager.Instance.load_level >= 2)
                    {
                        pb_ = (TPB)TableManager.Instance.serializerHelper.Deserialize(stream, null, pbType);
                    }
                    // The stream is closed right after deserializing, and the finally block passes
                    // it to SafeCloseStream again.
                    if (null != stream)
                    {
                        stream.Close();
                    }
                }

                // Stages above 10 rely on pb_ from level 2 or more: 11 reads records, 12 builds
                // the dictionary.
                if (TableManager.Instance.load_level > 10)
                {
                    if (TableManager.Instance.load_level >= 11)
                    {
                        records_ = (List<TRecord>)pbType.GetProperty("records").GetValue(pb_, BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
                    }
                    if (TableManager.Instance.load_level >= 12)
                    {
                        map_ = new Dictionary<TKey, TRecord>();
                        int recordCount = records_.Count;
                        Type recordType = typeof(TRecord);
                        for (int i = 0; i < recordCount; i++)
                        {
                            TKey key = (TKey)recordType.InvokeMember("record_key", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, records_[i], null);
                            map_[key] = records_[i];
                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, and control still reaches the status-2 block
                // below, so waiting readers are released even if map_ was never built.
                if (e is FileNotFoundException)
                {
                    UnityEngine.Debug.LogWarning(e.ToString());
                    UnityEngine.Debug.LogError("LoadFromFile Error:" + filename);
                }
                else
                    UnityEngine.Debug.LogException(e);
            }
            finally
            {
                FileSystem.SafeCloseStream(stream);
            }

            // Status 2 and the shared loadedTableCount increment are set together under the lock.
            System.Threading.Monitor.Enter(TableManager.loadLock);
            load_status_ = (byte)2;
            TableManager.Instance.loadedTableCount++;
            System.Threading.Monitor.Exit(TableManager.loadLock);
        }

        /// <summary>
        /// Worker-thread variant: returns at once if the load has begun, without waiting. It logs
        /// through WatchDog.ThreadLog and uses TableManager.extractTable as the extract flag.
        /// </summary>
        public void LoadFromFileInThread(string filename)
        {
            lock (TableManager.loadLock)
            { 
                if (load_status_ != 0)
                {
                    return;
                }
                load_status_ = (byte)1;
            }

            Stream stream = null;
            try
            {
                Type pbType = typeof(TPB);
                if (TableManager.Instance.load_level >= 1)
                {
                    stream = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename, TableManager.Instance.extractTable);
                    if (TableManager.Instance.load_level >= 2)
                    {
                        pb_ = (TPB)TableManager.Instance.serializerHelper.Deserialize(stream, null, pbType);
                    }
                    if (null != stream)
                    {
                        stream.Close();
                    }
                }

                if (TableManager.Instance.load_level > 10)
                {
                    if (TableManager.Instance.load_level >= 11)
                    {
                        records_ = (List<TRecord>)pbType.GetProperty("records").GetValue(pb_, BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
                    }
                    if (TableManager.Instance.load_level >= 12)
                    {
                        map_ = new Dictionary<TKey, TRecord>();
                        int recordCount = records_.Count;
                        Type recordType = typeof(TRecord);
                        for (int i = 0; i < recordCount; i++)
                        {
                            TKey key = (TKey)recordType.InvokeMember("record_key", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, records_[i], null);
                            map_[key] = records_[i];
                        }
                    }
                }
                
            }
            catch (System.Exception e)
            {
                if (e is FileNotFoundException)
                {
                    WatchDog.Instance.ThreadLog(LogType.Warning, e.ToString());
                    WatchDog.Instance.ThreadLog(LogType.Error, ("LoadFromFile Error:" + filename));
                }
                else
                    WatchDog.Instance.ThreadLog(e);
            }
            finally
            {
                FileSystem.SafeCloseStream(stream);
            }

            lock (TableManager.loadLock)
            {  
                load_status_ = (byte)2;
                TableManager.Instance.loadedTableCount++;
            }
        }

		/// <summary>
		/// Counts distinct keys in the dictionary, not records in the file.
		/// </summary>
		public int Size() 
		{
			if (!CheckLoaded())
			{
				return 0;
			}
			return map_.Count;
		}

		/// <summary>
		/// Returns the deserialized TPB object itself, the same one records_ was read from.
		/// </summary>
		public TPB Data 
		{
			get 
			{
				if (!CheckLoaded())
				{
					return null;
				}
				return this.pb_;
			}
		}

        public List<TRecord> RecordList
        {
            get
            {
                if (!CheckLoaded())
                {
                    return null;
                }
                return this.records_;
            }
        }

        /// <summary>
        /// Keys not in the dictionary give null rather than an exception.
        /// </summary>
        public TRecord GetRecord(TKey key)
        {
            if (!CheckLoaded())
            {
                return null;
            }

            TRecord record;
            if (map_.TryGetValue(key, out record))
                return record;
            else
                return null;
        }
    }
}
