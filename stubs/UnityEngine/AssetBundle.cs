// Engine stand-in: UnityEngine.AssetBundle keeps the bytes it is made from. A bundle in its plainest working form is
// the prefab text that Resources.Load reads (see Resources.cs): its main asset is that GameObject; any other bundle
// has no main asset and no objects to load.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public partial class AssetBundle : Object
    {
        public byte[] bytes;
        Object main;
        bool built;

        public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
        {
            return new AssetBundle { bytes = binary };
        }

        public Object mainAsset
        {
            get
            {
                if (built) return main;
                built = true;
                string[] lines = TextAsset.Decode(bytes ?? new byte[0]).Split('\n');
                foreach (string raw in lines)
                {
                    string line = raw.Trim();
                    if (line.Length == 0 || line[0] == '#') continue;
                    if (line.StartsWith("go ")) main = Resources.BuildPrefab("asset bundle " + name, Array.ConvertAll(lines, l => l.TrimEnd('\r')));
                    break;
                }
                return main;
            }
        }

        public bool Contains(string name) { return mainAsset != null && mainAsset.name == name; }

        public Object Load(string name) { return Load(name, typeof(Object)); }

        public Object Load(string name, Type type)
        {
            Object asset = mainAsset;
            return asset != null && asset.name == name && type.IsInstanceOfType(asset) ? asset : null;
        }

        public Object[] LoadAll() { return LoadAll(typeof(Object)); }

        public Object[] LoadAll(Type type)
        {
            Object asset = mainAsset;
            return asset != null && type.IsInstanceOfType(asset) ? new[] { asset } : new Object[0];
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects && main != null) DestroyImmediate(main);
            bytes = null;
        }
    }
}
