// Engine stand-in: UnityEngine.Resources, TextAsset, Texture and Texture2D. Resources.Load("a/b") reads the file
// <EngineLoop.ResourcesPath>/a/b.<ext> once (later loads get the same object):
//   .txt .bytes .json -> TextAsset        .png .jpg -> a blank Texture2D (art is not drawn)
//   .ogg .wav .mp3    -> a silent AudioClip of length 0
//   .prefab           -> a GameObject asset built from the text below (outside the scene: no Awake, not found by
//                        Find); Instantiate makes live copies of it.     any other file, or none -> null
//
// Prefab text: one item a line; blank lines and lines starting with '#' are skipped; items are separated by spaces,
// "double quotes" keep spaces in a value (\" and \\ inside them).
//   go <path> [key=value ...]   a GameObject. <path> is its parent's path + "/" + its name; the first go line is the
//                               root. Keys: active=false, tag=..., layer=5, pos=x,y,z, rot=x,y,z (Euler), scale=x,y,z
//   + <Type> [field=value ...]  a component on the GameObject of the go line above. <Type> is the class's full or plain
//                               name. Only the fields (or settable properties, any visibility) the code reads are given:
//                               numbers, true/false, enum names, text, vectors/colours/rects as 1,2,3(,4), a GameObject
//                               or component of this prefab as @path (null for none), arrays and Lists as a|b|c.
//                               A field of a [Serializable] class holds an instance, as Unity's serializer gives it;
//                               field.member=value sets a member of it (or of a struct field), field.N.member=value
//                               one of item N of an array or List of them (the items up to N made).
//                               An art asset is a blank placeholder by name: name[:number[:WrapMode]] — a Material,
//                               Texture (the number its width and height), Font, Shader, Mesh, an AudioClip
//                               (the number its length) or an AnimationClip (its length, and its wrap mode); in one
//                               prefab one name is one asset. An Animation's clips: clips=idle:1:Loop|run:0.8 clip=idle
// Example (Resources/Prefabs/Dialog.prefab, loaded by Resources.Load("Prefabs/Dialog")):
//   go Dialog layer=5
//   + UIPanel depth=3
//   go Dialog/Title pos=0,120,0
//   + UILabel text="Hello world" color=1,1,1,1
//   go Dialog/Close active=false
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static partial class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        static readonly Dictionary<(Type, string), Object> placeholders = new Dictionary<(Type, string), Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (!cache.TryGetValue(path, out Object asset) || asset == null)
            {
                asset = LoadFile(path);
                if (asset != null) cache[path] = asset;
            }
            if (asset is GameObject go && typeof(Component).IsAssignableFrom(systemTypeInstance)) return go.GetComponent(systemTypeInstance);
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }

        /// <summary>The older editor call: "Assets/a/b.prefab" is read as the file a/b.prefab under Application.dataPath.</summary>
        public static T LoadAssetAtPath<T>(string assetPath) where T : Object
        {
            string path = assetPath.Replace('\\', '/');
            if (path.StartsWith("Assets/")) path = path.Substring("Assets/".Length);
            string ext = Path.GetExtension(path);
            path = Path.Combine(EngineLoop.DataPath, path.Substring(0, path.Length - ext.Length));
            Object asset = LoadFile(path, ext.Length > 0 ? new[] { ext } : null);
            if (asset is GameObject go && typeof(Component).IsAssignableFrom(typeof(T))) return go.GetComponent(typeof(T)) as T;
            return asset as T;
        }

        static Object LoadFile(string path, string[] extensions = null)
        {
            string name = Path.GetFileName(path);
            foreach (string ext in extensions ?? new[] { ".prefab", ".txt", ".bytes", ".json", ".png", ".jpg", ".ogg", ".wav", ".mp3" })
            {
                string file = Path.Combine(EngineLoop.ResourcesPath, path + ext);
                if (!File.Exists(file)) continue;
                if (ext == ".prefab") return BuildPrefab(file, File.ReadAllLines(file));
                if (ext == ".png" || ext == ".jpg") return new Texture2D(2, 2) { name = name };
                if (ext == ".ogg" || ext == ".wav" || ext == ".mp3") return new AudioClip { name = name };
                return new TextAsset(File.ReadAllBytes(file)) { name = name };
            }
            return null;
        }

        /// <summary>Builds the prefab text (lines) as a GameObject asset; file names the source in errors.</summary>
        internal static GameObject BuildPrefab(string file, string[] lines)
        {
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            List<(object target, string setting, int line)> settings = new List<(object, string, int)>();
            GameObject root = null, current = null;
            placeholders.Clear();
            for (int n = 1; n <= lines.Length; n++)
            {
                string line = lines[n - 1].Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                List<string> items = Split(line);
                object target;
                if (items[0] == "go" && items.Count > 1)
                {
                    string path = items[1];
                    int slash = path.LastIndexOf('/');
                    if (slash < 0 ? root != null : !objects.ContainsKey(path.Substring(0, slash)))
                        throw new FormatException(file + ":" + n + ": the parent of " + path + " is not given above it");
                    target = current = new GameObject(path.Substring(slash + 1), true);
                    if (slash < 0) root = current;
                    else current.transform.SetParent(objects[path.Substring(0, slash)].transform, false);
                    objects[path] = current;
                }
                else if (items[0] == "+" && items.Count > 1 && current != null)
                {
                    Type type = FindType(items[1]) ?? throw new FormatException(file + ":" + n + ": no component type " + items[1]);
                    target = type == typeof(Transform) ? current.transform : current.AddComponent(type);
                    CreateSerializedClasses(target, 0);
                }
                else throw new FormatException(file + ":" + n + ": a line is 'go <path> ...' or '+ <Type> ...'");
                for (int i = 2; i < items.Count; i++) settings.Add((target, items[i], n));
            }
            foreach ((object target, string setting, int line) in settings)
            {
                int eq = setting.IndexOf('=');
                if (eq <= 0) throw new FormatException(file + ":" + line + ": expected key=value, found " + setting);
                string key = setting.Substring(0, eq), value = setting.Substring(eq + 1);
                try
                {
                    if (target is GameObject go) SetObjectValue(go, key, value, objects);
                    else SetMember(target, key, value, objects);
                }
                catch (Exception e) when (!(e is FormatException))
                {
                    throw new FormatException(file + ":" + line + ": cannot set " + setting + ": " + e.Message, e);
                }
            }
            return root;
        }

        static void SetObjectValue(GameObject go, string key, string value, Dictionary<string, GameObject> objects)
        {
            switch (key)
            {
                case "active": go.SetActive(bool.Parse(value)); break;
                case "tag": go.tag = value; break;
                case "layer": go.layer = int.Parse(value, CultureInfo.InvariantCulture); break;
                case "pos": go.transform.localPosition = (Vector3)Parse(value, typeof(Vector3), objects); break;
                case "rot": go.transform.localRotation = (Quaternion)Parse(value, typeof(Quaternion), objects); break;
                case "scale": go.transform.localScale = (Vector3)Parse(value, typeof(Vector3), objects); break;
                default: throw new FormatException("a go line takes active, tag, layer, pos, rot or scale, not " + key);
            }
        }

        /// <summary>
        /// As Unity's serializer gives them: each serialized field (public or [SerializeField]) whose type is a
        /// [Serializable] class, not an engine object, holds an instance, and so do its own such fields.
        /// </summary>
        static void CreateSerializedClasses(object target, int depth)
        {
            if (depth > 7) return;
            for (Type t = target.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Type ft = f.FieldType;
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsNotSerialized && ft.IsClass && ft.IsSerializable
                        && !ft.IsArray && !ft.IsGenericType && ft != typeof(string) && !typeof(Object).IsAssignableFrom(ft) && !typeof(Delegate).IsAssignableFrom(ft)
                        && ft.GetConstructor(Type.EmptyTypes) != null && f.GetValue(target) == null)
                    {
                        object made = Activator.CreateInstance(ft);
                        f.SetValue(target, made);
                        CreateSerializedClasses(made, depth + 1);
                    }
                }
            }
        }

        static void SetMember(object target, string name, string value, Dictionary<string, GameObject> objects)
        {
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                // field.member=value: a member of a serialized class or struct the component holds; field.N.member=value:
                // of its item N (an array or List of such classes), the items up to N made as Unity's serializer makes them.
                string field = name.Substring(0, dot), rest = name.Substring(dot + 1);
                int next = rest.IndexOf('.');
                object holder;
                if (next > 0 && int.TryParse(rest.Substring(0, next), out int index))
                {
                    holder = GetItem(target, field, index);
                    rest = rest.Substring(next + 1);
                }
                else if ((holder = GetMember(target, field)) is ValueType)
                {
                    // A struct comes boxed: its member is set on the copy, which goes back into the field.
                    SetMember(holder, rest, value, objects);
                    FindField(target, field).SetValue(target, holder);
                    return;
                }
                SetMember(holder ?? throw new FormatException(field + " holds nothing"), rest, value, objects);
                return;
            }
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, flags);
                if (f != null) { f.SetValue(target, Parse(value, f.FieldType, objects)); return; }
                PropertyInfo p = t.GetProperty(name, flags);
                if (p != null && p.CanWrite) { p.SetValue(target, Parse(value, p.PropertyType, objects)); return; }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        /// <summary>Item index of the array or List field name, the items up to it made (and their serialized classes).</summary>
        static object GetItem(object target, string name, int index)
        {
            FieldInfo f = FindField(target, name);
            Type item = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType.GetGenericArguments()[0];
            IList list = (IList)f.GetValue(target);
            if (f.FieldType.IsArray && (list == null || list.Count <= index))
            {
                Array grown = Array.CreateInstance(item, index + 1);
                if (list != null) ((Array)list).CopyTo(grown, 0);
                f.SetValue(target, list = grown);
            }
            else if (list == null) f.SetValue(target, list = (IList)Activator.CreateInstance(f.FieldType));
            while (!f.FieldType.IsArray && list.Count <= index) list.Add(null);
            if (list[index] == null)
            {
                list[index] = Activator.CreateInstance(item);
                CreateSerializedClasses(list[index], 1);
            }
            return list[index];
        }

        static FieldInfo FindField(object target, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, flags);
                if (f != null) return f;
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        static object GetMember(object target, string name)
        {
            return FindField(target, name).GetValue(target);
        }

        static object Parse(string text, Type type, Dictionary<string, GameObject> objects)
        {
            if (type == typeof(string)) return text;
            if (type.IsEnum) return Enum.Parse(type, text, true);
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                string[] parts = text.Length == 0 ? new string[0] : text.Split('|');
                Array array = Array.CreateInstance(item, parts.Length);
                for (int i = 0; i < parts.Length; i++) array.SetValue(Parse(parts[i], item, objects), i);
                if (type.IsArray) return array;
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object o in array) list.Add(o);
                return list;
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                if (text == "null") return null;
                if (!text.StartsWith("@") && !typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject)) return Placeholder(type, text);
                if (!text.StartsWith("@") || !objects.TryGetValue(text.Substring(1), out GameObject go))
                    throw new FormatException("a reference is @path of an object above, not " + text);
                return type.IsInstanceOfType(go) ? go : go.GetComponent(type) ?? throw new FormatException(text + " has no " + type.Name);
            }
            if (type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Vector4) || type == typeof(Quaternion)
                || type == typeof(Color) || type == typeof(Rect))
            {
                float[] n = Array.ConvertAll(text.Split(','), s => float.Parse(s, CultureInfo.InvariantCulture));
                float Get(int i) { return i < n.Length ? n[i] : 0f; }
                if (type == typeof(Vector2)) return new Vector2(Get(0), Get(1));
                if (type == typeof(Vector3)) return new Vector3(Get(0), Get(1), Get(2));
                if (type == typeof(Vector4)) return new Vector4(Get(0), Get(1), Get(2), Get(3));
                if (type == typeof(Quaternion)) return Quaternion.Euler(Get(0), Get(1), Get(2));
                if (type == typeof(Color)) return new Color(Get(0), Get(1), Get(2), n.Length > 3 ? n[3] : 1f);
                return new Rect(Get(0), Get(1), Get(2), Get(3));
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>A blank art asset from name[:number[:WrapMode]]; within one prefab a name is one asset.</summary>
        static Object Placeholder(Type type, string text)
        {
            string[] parts = text.Split(':');
            string name = parts[0];
            if (placeholders.TryGetValue((type, name), out Object made)) return made;
            float number = parts.Length > 1 ? float.Parse(parts[1], CultureInfo.InvariantCulture) : 0f;
            WrapMode wrap = parts.Length > 2 ? (WrapMode)Enum.Parse(typeof(WrapMode), parts[2], true) : WrapMode.Default;
            Object asset;
            if (type.IsAssignableFrom(typeof(AnimationClip))) asset = new AnimationClip { length = parts.Length > 1 ? number : 1f, wrapMode = wrap };
            else if (type.IsAssignableFrom(typeof(AudioClip))) asset = new AudioClip { length = number };
            else if (type.IsAssignableFrom(typeof(Texture2D))) asset = new Texture2D((int)Math.Max(number, 2f), (int)Math.Max(number, 2f));
            else if (type.IsAssignableFrom(typeof(Material))) asset = new Material(Shader.Find("Diffuse"));
            else if (type.IsAssignableFrom(typeof(Shader))) return Shader.Find(name);
            else if (type.IsAssignableFrom(typeof(Font))) asset = new Font();
            else if (type.IsAssignableFrom(typeof(Mesh))) asset = new Mesh();
            else throw new FormatException("no placeholder " + type.Name + " for " + text + "; a reference is @path of an object above");
            asset.name = name;
            return placeholders[(type, name)] = asset;
        }

        static List<string> Split(string line)
        {
            List<string> items = new List<string>();
            StringBuilder item = new StringBuilder();
            bool quoted = false, any = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '\\' && i + 1 < line.Length && (line[i + 1] == '"' || line[i + 1] == '\\')) item.Append(line[++i]);
                else if (c == '"') { quoted = !quoted; any = true; }
                else if (!quoted && char.IsWhiteSpace(c))
                {
                    if (item.Length > 0 || any) items.Add(item.ToString());
                    item.Clear();
                    any = false;
                }
                else item.Append(c);
            }
            if (item.Length > 0 || any) items.Add(item.ToString());
            return items;
        }

        internal static Type FindType(string name)
        {
            if (types.TryGetValue(name, out Type found)) return found;
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies)
                found = found ?? assembly.GetType(name);
            foreach (Assembly assembly in assemblies)
            {
                Type[] all;
                try { all = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { all = e.Types; }
                foreach (Type t in all)
                    if (found == null && t != null && t.Name == name && typeof(Component).IsAssignableFrom(t)) found = t;
            }
            if (found != null && !typeof(Component).IsAssignableFrom(found)) found = null;
            return types[name] = found;
        }
    }

    public partial class TextAsset : Object
    {
        readonly byte[] data;

        internal TextAsset(byte[] data) { this.data = data; }

        public byte[] bytes { get { return data; } }

        public string text { get { return Decode(data); } }

        public override string ToString() { return text; }

        internal static string Decode(byte[] data)
        {
            int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
            return Encoding.UTF8.GetString(data, skip, data.Length - skip);
        }
    }

    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public partial class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }
}
