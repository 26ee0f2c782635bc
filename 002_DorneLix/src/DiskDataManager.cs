/*
 * DiskDataManager is an eager singleton that maps each DiskDataType to a protobuf class and a
 * parse/generate delegate pair, and moves those records between the managers and .pbdata files.
 * Init must run before Read or Save. For a type that was never registered, Read does nothing and
 * returns Success, and Save does nothing and returns Error. Read builds the path, deserializes the
 * file with ReadData and calls the parser even when the result is null. Save calls the generator
 * and writes its result with WriteData. ShareGlobal, SystemSetting and GuideVideo each use a
 * shared file, and every other type uses a folder named after NetworkManager's current Guid.
 */
using System;
using System.IO;
using ProtoBuf.Meta;
using System.Collections.Generic;
using DorneLix.Util;
using DorneLix.Network;
using UnityEngine;
using DorneLix;

namespace DorneLix
{
    public class DiskDataManager
    {
        //数据, 解析器, 序列化器映射
        Dictionary<DiskDataType, DiskDataDelegate> data_dic_ = new Dictionary<DiskDataType, DiskDataDelegate>();

        //通用对象创建器
        DorneLix.Util.Activator disk_data_class_activator_ = new DorneLix.Util.Activator() { assemblyName = "DorneLix.Network" };
        //在这里定义你的历史数据写在哪个目录
        static public string LocalDiskDataPath = Application.persistentDataPath + "/GameData";
        /// <summary>
        /// Per-account path: {0} is the Guid and {1} the enum name. Example: Guid 42 and UserBag
        /// give GameData/GUID_42/UserBag.pbdata under persistentDataPath.
        /// </summary>
        static public string LocalDiskDataUserFile = LocalDiskDataPath + "/GUID_{0}/{1}.pbdata";
        /// <summary>
        /// Shared path that uses only the enum name, e.g. GameData/SystemSetting.pbdata.
        /// </summary>
        static public string LocalDiskDataShareFile = LocalDiskDataPath + "/{0}.pbdata";

        //序列化的装配器对象
        Serializer disk_data_serializer_ = new Serializer();
        
        private static DiskDataManager s_instance = new DiskDataManager();
        public static DiskDataManager Instance { get { return s_instance; } }

        public void CleanUp()
        {

        }

        public DiskDataManager()
        {

        }

        //历史文件数据类型定义
        public enum DiskDataType
        {
            //在这里定义保存数据类型
            ShareGlobal = 0,//通用数据
            /// <summary>
            /// File names come from the member names through ToString, not from these numbers, so
            /// renaming a member changes which file it reads and writes.
            /// </summary>
            UserGlobal = 1,//通用的
            BattleSnapshot = 2,//战斗怪物信息
            UserBag = 3,//背包数据
            FunctionRedPoint = 4,//新功能提示
            SystemSetting = 5,//系统设置
            ApplyRedDot = 6,//Line好友申请
            TransportFriend = 7,//Line助力好友选择
            GuideVideo = 8,//过场视频
            Receipt = 9, //订单回执
            LocalData = 10, //游戏局部数据
        }

        /// <summary>
        /// Each type can be registered only once, because Dictionary.Add throws on a duplicate key,
        /// so a second call to Init throws. The Type passed for each entry is what its file is
        /// deserialized as.
        /// </summary>
        public void Init()
        {
            //在这里注册你的数据类型
            RegisterDiskData(DiskDataType.ShareGlobal, typeof(disk_data.ShareGlobal), new DiskDataParseDelegate(ShareGlobal.DiskDataParseGlobalShare), new DiskDataGenerateDelegate(ShareGlobal.DiskDataGenerateGlobalShare));
            RegisterDiskData(DiskDataType.UserBag, typeof(proto.MSG_SC_ItemInfo), new DiskDataParseDelegate(DiskDataUserBag.parse), new DiskDataGenerateDelegate(DiskDataUserBag.generate));
            RegisterDiskData(DiskDataType.FunctionRedPoint, typeof(disk_data.FunctionRedPoint), new DiskDataParseDelegate(FunctionRedPoint.parse), new DiskDataGenerateDelegate(FunctionRedPoint.generate));
            RegisterDiskData(DiskDataType.SystemSetting, typeof(disk_data.SystemSettingData), new DiskDataParseDelegate(SystemSetting.parse), new DiskDataGenerateDelegate(SystemSetting.generate));
            RegisterDiskData(DiskDataType.ApplyRedDot, typeof(disk_data.ApplyRedDotData), new DiskDataParseDelegate(ApplyRedDot.parse), new DiskDataGenerateDelegate(ApplyRedDot.generate));
            RegisterDiskData(DiskDataType.TransportFriend, typeof(disk_data.TransportFriendData), new DiskDataParseDelegate(TransportFriend.parse), new DiskDataGenerateDelegate(TransportFriend.generate));
            RegisterDiskData(DiskDataType.Receipt, typeof(disk_data.StoreReceipt), new DiskDataParseDelegate(StoreReceipt.parse), new DiskDataGenerateDelegate(StoreReceipt.generate));

            RegisterDiskData(DiskDataType.LocalData, typeof(disk_data.LoacalSave), new DiskDataParseDelegate(LoacalSaveData.parse), new DiskDataGenerateDelegate(LoacalSaveData.generate));

        }

        /// <summary>
        /// Reads only per-account records, so NetworkManager.Guid must already hold the account's
        /// id, since every one of these paths includes it. The return codes are ignored, so a
        /// failed read is only logged.
        /// </summary>
        public void ReadAllDynamicData()
        {
            Read(DiskDataType.UserBag);
            Read(DiskDataType.FunctionRedPoint);
            Read(DiskDataType.ApplyRedDot);
            Read(DiskDataType.LocalData);
        }

        public void ReadLocalData()
        {
        }

        /// <summary>
        /// Writes only UserBag and FunctionRedPoint. Other types are written only when a caller
        /// saves them directly, as ShareGlobal.ClearList does.
        /// </summary>
        public void SaveAllDynamicData()
        {
            Save(DiskDataType.UserBag);
            Save(DiskDataType.FunctionRedPoint);
            DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
        }

        /// <summary>
        /// 注册数据
        /// </summary>
        /// <param name="type">数据类型</param>
        /// <param name="data_class_type">数据类型</param>
        /// <param name="parser">数据解析方法, 由具体模块实现</param>
        /// <param name="generator">数据导出方法, 由具体模块实现</param>
        public void RegisterDiskData(DiskDataType type, Type data_class_type, DiskDataParseDelegate parser, DiskDataGenerateDelegate generator)
        {
            DiskDataDelegate delegates = new DiskDataDelegate();

            delegates.parser_ = parser;
            delegates.generator_ = generator;
            // ReadData passes this Type to the deserializer, so it must describe the message
            // layout the file was written with.
            delegates.disk_data_class_type_ = data_class_type;
            //数据类实例
            delegates.disk_data_obj_ = disk_data_class_activator_.Create<ProtoBuf.IExtensible>(data_class_type.ToString());
            // Dictionary.Add throws if this type is already registered.
            data_dic_.Add(type, delegates);
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="type">数据类型</param>
        /// <returns>数据解析返回值</returns>
        public DiskDataRetCode Read(DiskDataType type)
        {
            // Starts as Success, so an unregistered type, or one without a parser, reports Success
            // without touching the disk.
            DiskDataRetCode retcode = DiskDataRetCode.Success;
            if (data_dic_.ContainsKey(type))
            {
                if (data_dic_[type].parser_ != null)
                {
                    string output_file_name = string.Empty;
                    if (type == DiskDataType.ShareGlobal ||
                        type == DiskDataType.SystemSetting ||
                        type == DiskDataType.GuideVideo)
                    {
                        output_file_name = string.Format(LocalDiskDataShareFile, type.ToString());
                    }
                    else
                    {
                        // User records are split by Guid. If the Guid changes between a Save and a
                        // Read, the Read looks in another folder and the parser gets null.
                        ulong guid = NetworkManager.Instance.Guid;
                        output_file_name = string.Format(LocalDiskDataUserFile, guid, type.ToString());

                    }
                    try
                    {
                        // ReadData returns null for a missing or unreadable file instead of
                        // throwing, and the parser still runs with that null so it can install its
                        // defaults.
                        object data_obj = ReadData(output_file_name, data_dic_[type].disk_data_class_type_);
                        if (data_dic_[type].parser_ != null)
                        {
                            data_dic_[type].parser_((ProtoBuf.IExtensible)data_obj);
                        }
                    }
                    catch (Exception e)
                    {
                        // ReadData catches its own I/O and deserialization errors, so most
                        // exceptions that reach here come from the parser itself.
                        UnityEngine.Debug.LogWarning("read disk data failed " + e.ToString());
                        retcode = DiskDataRetCode.Error;
                    }
                }
            }

            return retcode;
        }

        /// <summary>
        /// 写入数据
        /// </summary>
        /// <param name="type">数据类型</param>
        /// <returns>DiskDataRetCode</returns>
        public DiskDataRetCode Save(DiskDataType type)
        {
            if (data_dic_.ContainsKey(type))
            {
                if (data_dic_[type].generator_ != null)
                {
                    string output_file_name = string.Empty;
                    if (type == DiskDataType.ShareGlobal ||
                        type == DiskDataType.SystemSetting ||
                        type == DiskDataType.GuideVideo)
                    {
                        output_file_name = string.Format(LocalDiskDataShareFile, type.ToString());
                    }
                    else
                    {
                        ulong guid = NetworkManager.Instance.Guid;
                        output_file_name = string.Format(LocalDiskDataUserFile, guid, type.ToString());
                    }
                    // The generator runs before any file work. A null result skips writing and
                    // returns Error.
                    object generate_obj = data_dic_[type].generator_();
                    if (generate_obj != null)
                    {
                        return WriteData(output_file_name, (ProtoBuf.IExtensible)generate_obj);
                    }
                }
            }

            // Error covers an unregistered type, a missing generator and a null generator result.
            // Write failures return early from WriteData.
            return DiskDataRetCode.Error;
        }

        public void Delete(DiskDataType type)
        {
            string output_file_name = string.Empty;
            // Delete has its own copy of the type-to-path routing.
            // Any routing change has to be made in Read, Save and here together.
            if (type == DiskDataType.ShareGlobal ||
                type == DiskDataType.SystemSetting ||
                type == DiskDataType.GuideVideo)
            {
                output_file_name = string.Format(LocalDiskDataShareFile, type.ToString());
            }
            else
            {
                ulong guid = NetworkManager.Instance.Guid;
                output_file_name = string.Format(LocalDiskDataUserFile, guid, type.ToString());
            }
            try
            {
                // A missing file is a silent no-op, and other failures are only logged and never
                // thrown to the caller.
                if (File.Exists(output_file_name))
                {
                    File.Delete(output_file_name);
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        //数据文件读写方法
        private ProtoBuf.IExtensible ReadData(string filename, Type type)
        {
            Debug.Log("read data: " + filename.ToString() + ", type = " + type.ToString());
            if (File.Exists(filename))
            {
                int retry_time = 3;
                FileStream file_stream = null;
                while (retry_time-- > 0)
                {
                    try
                    {
                        // FileShare.None opens the file exclusively, so an open that clashes with
                        // another handle throws and is retried.
                        file_stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.None);
                        Debug.Log("read data type: " + type.ToString());
                        if (file_stream != null)
                        {
                            ProtoBuf.IExtensible obj = (ProtoBuf.IExtensible)disk_data_serializer_.Deserialize(file_stream, null, type);
                            if (obj != null)
                            {
                                FileSystem.SafeCloseStream(file_stream);
                                return obj;
                            }
                        }
                        else if (retry_time == 0)
                        {
                            Debug.LogError("read disk data deserialize failed " + filename);
                        }
                    }
                    catch (Exception e)
                    {
                        if (retry_time == 0)
                        {
                            Debug.LogError("read disk data deserialize exception: " + e.ToString());
                        }
                    }

                    // Runs after an exception or a null result, closing this attempt's stream
                    // before the next try re-opens the file from the start.
                    FileSystem.SafeCloseStream(file_stream);

                }
            }

            return null;
        }

        /// <summary>
        /// Writes by deleting any existing file and creating a new one, with up to three attempts
        /// and errors logged only on the last. It returns Success once one attempt has flushed and
        /// closed its stream.
        /// </summary>
        private DiskDataRetCode WriteData(string filename, ProtoBuf.IExtensible dist_data_obj)
        {
            Debug.Log("write data: " + filename.ToString() + ", " + dist_data_obj.ToString());
            try
            {
                // A failure here ends the write at once, with no retries.
                FileSystem.CheckTargetPath(filename);
            }
            catch (Exception e)
            {
                Debug.LogError("check disk data path failed " + e.ToString());
                return DiskDataRetCode.Error;
            }

            FileStream file_stream = null;
            int retry_time = 3;
            while (retry_time-- > 0)
            {
                try
                {
                    if (File.Exists(filename))
                    {
                        // Deleting first lets FileMode.CreateNew succeed, since CreateNew throws
                        // if the file still exists. It also removes a partial file left by a
                        // failed earlier attempt.
                        File.Delete(filename);
                    }

                    file_stream = File.Open(filename, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                    if (file_stream != null)
                    {
                        try
                        {
                            disk_data_serializer_.Serialize(file_stream, dist_data_obj);
                        }
                        catch (Exception e)
                        {
                            if (retry_time == 0)
                            {
                                Debug.LogError("write disk data serialize failed " + e.ToString());
                            }
                            // Rethrowing sends control to the outer catch, which closes the stream
                            // and starts the next attempt.
                            throw;
                        }
                        // The stream is flushed and closed before Success is reported, so the
                        // bytes are handed to the file system when the caller sees Success.
                        file_stream.Flush();
                        file_stream.Close();
                        file_stream.Dispose();
                        return DiskDataRetCode.Success;
                    }
                    else if (retry_time == 0)
                    {
                        Debug.LogError("write disk data open failed " + filename);
                    }
                }
                catch (Exception e)
                {
                    if (retry_time == 0)
                    {
                        Debug.LogError("write disk data failed " + e.ToString());
                    }
                    FileSystem.SafeCloseStream(file_stream);
                }
            }

            // Reached only after all three attempts have failed.
            return DiskDataRetCode.Error;
        }
    }
}
