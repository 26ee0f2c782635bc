/*
 * Loads one table file, deserializes it into a TPB object, and indexes its records in an array
 * whose slot number is each record's record_key. A byte status moves from 0 (not started) to 1
 * (loading) to 2 (finished), and the check and the 0→1 step run under the shared
 * TableManager.loadLock so only one caller performs the load. Size, RecordList and GetRecord go
 * through CheckLoaded. If no load has begun, CheckLoaded starts one using a file name built from
 * the TPB type name, then waits for status 2. TableManager.Instance.load_level decides how far
 * each load proceeds.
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
    /// TPB must expose public max_index (uint) and records (List&lt;TRecord&gt;) properties, and
    /// TRecord a public int record_key property; they are read by reflection by name, so renaming
    /// them breaks loading at run time.
    /// </summary>
    public class ProtoBufArray<TPB, TRecord> where TPB : class where TRecord : class
    {
        //data
        private TPB pb_;

        private List<TRecord> records_;
        private TRecord[] array_;
        private int array_size_;
        private uint max_id_;

        /// <summary>
        /// 0 = not started, 1 = load in progress, 2 = finished. Status 2 is also set after a failed
        /// load, so isLoaded only means no load is still running.
        /// </summary>
        private byte load_status_;

        public ProtoBufArray()
        {
        }

        public bool isLoaded
        {
            get
            {
                return load_status_ == (byte)2;
            }
        }
        
        /// <summary>
        /// Without a MainRoot instance this is false and isLoadTableDat below is true; LoadFromFile
        /// passes extractResources &amp;&amp; !isLoadTableDat, so that argument is false in that
        /// case.
        /// </summary>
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
        /// Inserts an underscore before each capital that follows a non-underscore character, then
        /// lowercases: ItemConfig becomes Item_Config and then item_config.
        /// </summary>
        private string CamelToUnderscore(string name)
        {
            name = Regex.Replace(name, "([^_])([A-Z])", "$1_$2");
            return name.ToLower();
        }

        /// <summary>
        /// Readers come through here. Status 0 starts a load on the calling thread; status 1 means
        /// another thread is loading, so this polls every 10 ms until that thread sets status 2. It
        /// returns only once status 2 is reached.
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
		
        public void LoadFromFile(string filename)
        {
            System.Threading.Monitor.Enter(TableManager.loadLock);
            // A caller that finds the load already started or done releases the lock and waits in
            // CheckLoaded instead of loading a second time.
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
                // load_level gates each stage: 1 opens the file, 2 deserializes it, 11 reads
                // max_index and records, 12 builds the key array. Levels 3 to 10 behave like 2.
                if (TableManager.Instance.load_level >= 1)
                {
                    stream = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename, extractResources && !isLoadTableDat);
                    if (TableManager.Instance.load_level >= 2)
                    {
                        pb_ = (TPB)TableManager.Instance.serializerHelper.Deserialize(stream, null, pbType);
                    }
                }

                if (TableManager.Instance.load_level > 10)
                {
                    if (TableManager.Instance.load_level >= 11)
                    {
                        max_id_ = (uint)pbType.InvokeMember("max_index", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, pb_, null);
                        records_ = (List<TRecord>)pbType.GetProperty("records").GetValue(pb_, BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
                    }
                    if (TableManager.Instance.load_level >= 12)
                    {
                        array_size_ = records_.Count;

                        // One slot per possible key from 0 to max_index inclusive, so max_index 5
                        // gives 6 slots. array_size_ stays the record count, which can be smaller
                        // than this length.
                        array_ = new TRecord[max_id_ + 1];
                        for (int i = 0; i < array_.Length; i++)
                        {
                            array_[i] = null;
                        }

                        Type recordType = typeof(TRecord);
                        for (int ii = 0; ii < array_size_; ii++)
                        {
                            int key = (int)recordType.InvokeMember("record_key", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, records_[ii], null);
                            // Keys outside 0..max_id_ and repeated keys are logged and skipped, so
                            // with two records keyed 3 the first one read keeps slot 3.
                            if (key < 0 || key > max_id_ || array_[key] != null)
                            {
                                UnityEngine.Debug.LogError("invalid key|line=" + ii + ",key=" + key);
                                continue;
                            }

                            array_[key] = records_[ii];
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Errors are logged and swallowed; control still falls through to set status 2, so
                // waiting readers are released.
                if (e is FileNotFoundException)
                {
                    UnityEngine.Debug.LogWarning(e.ToString().Contains("FileNotFoundException:"));
                    UnityEngine.Debug.LogError("LoadFromFile Error:" + filename);
                }
                else
                    UnityEngine.Debug.LogException(e);
            }
            finally
            {
                FileSystem.SafeCloseStream(stream);
            }

            // Completion and the shared loadedTableCount increment happen together under the lock.
            System.Threading.Monitor.Enter(TableManager.loadLock);
            load_status_ = (byte)2;
            TableManager.Instance.loadedTableCount++;
            System.Threading.Monitor.Exit(TableManager.loadLock);
        }

        /// <summary>
        /// Worker-thread variant: if the load has already begun it returns at once without waiting.
        /// It logs through WatchDog.ThreadLog instead of UnityEngine.Debug and takes its extract
        /// flag from TableManager.extractTable.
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
                }

                if (TableManager.Instance.load_level > 10)
                {
                    if (TableManager.Instance.load_level >= 11)
                    {
                        max_id_ = (uint)pbType.InvokeMember("max_index", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, pb_, null);
                        records_ = (List<TRecord>)pbType.GetProperty("records").GetValue(pb_, BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
                    }
                    if (TableManager.Instance.load_level >= 12)
                    {
                        array_size_ = records_.Count;

                        array_ = new TRecord[max_id_ + 1];
                        for (int i = 0; i < array_.Length; i++)
                        {
                            array_[i] = null;
                        }

                        Type recordType = typeof(TRecord);
                        for (int i = 0; i < array_size_; i++)
                        {
                            int key = (int)recordType.InvokeMember("record_key", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, records_[i], null);
                            if (key < 0 || key > max_id_ || array_[key] != null)
                            {
                                UnityEngine.Debug.LogError("invalid key|line=" + i + ",key=" + key);
                                continue;
                            }

                            array_[key] = records_[i];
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
        /// Returns the number of records read from the file, not the array length.
        /// </summary>
        public int Size()
        {
            if (!CheckLoaded())
            {
                return 0;
            }
            return array_size_;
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
        /// Negative keys and keys above max_id_ return null, as do keys with no record in the file,
        /// since unfilled slots stay null.
        /// </summary>
        public TRecord GetRecord(int key)
        {
            if (!CheckLoaded())
            {
                return null;
            }

            if (key<0 || key > max_id_) 
            {
                return null;
            }
            return array_[key];
        }

        #region editor methods
        /// <summary>
        /// Editor loader: ignores load_level and the lock, always builds the full array, and with
        /// reload true loads again even if already loaded. It does not add to loadedTableCount, and
        /// the finally block sets status 2 even when reading throws.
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

                max_id_ = (uint)pbType.InvokeMember("max_index", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, pb_, null);
                records_ = (List<TRecord>)pbType.GetProperty("records").GetValue(pb_, BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
                array_size_ = records_.Count;

                array_ = new TRecord[max_id_ + 1];
                for (int i = 0; i < array_.Length; i++)
                {
                    array_[i] = null;
                }

                Type recordType = typeof(TRecord);
                for (int i = 0; i < array_size_; i++)
                {
                    int key = (int)recordType.InvokeMember("record_key", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, records_[i], null);
                    if (key < 0 || key > max_id_ || array_[key] != null)
                    {
                        UnityEngine.Debug.LogError("invalid key|line=" + i + ",key=" + key);
                        continue;
                    }

                    array_[key] = records_[i];
                }
                FileSystem.SafeCloseStream(stream);
            }
            }
            finally
            {
                load_status_ = (byte)2;
            }
        }
        #endregion
    }
}
