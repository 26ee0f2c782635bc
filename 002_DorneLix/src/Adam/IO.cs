/*
 * Reads and writes protobuf-style data files for the scene-widget and battle-gameplay data sets
 * through two shared instances that differ only in their folder prefix. Reads normally come from
 * the embedded resources folder as .dat files. In play mode with extracted resources, and when
 * local scene widgets are not forced, reads come from the writable resources folder as .bytes
 * files instead.
 */
using System;
using System.IO;

using UnityEngine;

using ProtoBuf;
using ProtoBuf.Meta;

using DorneLix.Util;

namespace DorneLix.Adam {
    public class IO {
        private static DataSerializer serializer;
        /// <summary>
        /// Instance for the "SceneWidgets" folder.
        /// </summary>
        public static IO sw { get; private set; }
        /// <summary>
        /// Instance for the "BattleGameplay" folder.
        /// </summary>
        public static IO bs { get; private set; }

        private string mPrefix;

        static IO() {
            serializer = new DataSerializer();

            sw = new IO("SceneWidgets");
            bs = new IO("BattleGameplay");
        }

        private IO(string prefix) {
            this.mPrefix = prefix;
        }

        /// <summary>
        /// Any failure, whether in opening or in deserializing, closes the stream and is rethrown,
        /// unless suppressError is set, in which case the result is null.
        /// </summary>
        public IExtensible Read(Type type, string name, bool suppressError = false) {
            string path = string.Format("{0}/{1}/{2}.dat", FileSystem.GetEmbedResourcesPath(), mPrefix, name);
            Stream stream = null;
            IExtensible obj = null;
            try {
                if (Application.isPlaying && GlobalVars.Instance.ExtractResources && false == GlobalVars.Instance.LoadLocalSW) {
                    path = string.Format("{0}/{1}/{2}.bytes", FileSystem.GetWriteReadResourcesPath(), mPrefix, name);
                    stream = File.OpenRead(path);
                } else {
                    stream = File.OpenRead(path);
                }
                obj = serializer.Deserialize(stream, null, type) as IExtensible;
                stream.Close();
                stream = null;
                return obj;
            } catch (Exception e) {
                if (null != stream) {
                    stream.Close();
                    stream = null;
                }
                if (!suppressError)
                    throw e;
            }
            return null;
        }

        /// <summary>
        /// With suppressError, a failed read returns null cast to T.
        /// </summary>
        public T Read<T>(string name, bool suppressError = false) where T : IExtensible {
            return (T)Read(typeof(T), name, suppressError);
        }

        /// <summary>
        /// Always writes to the embedded .dat path, even when reads come from the .bytes folder,
        /// and replaces any existing file.
        /// </summary>
        public void Write(string name, IExtensible data) {
            string path = string.Format("{0}/{1}/{2}.dat", FileSystem.GetEmbedResourcesPath(), mPrefix, name);
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
                serializer.Serialize(stream, data);
        }
    }
}
