/*
 * Picks a language and region, then loads that language's JSON text resource and writes each entry
 * into a public static field of the Text type by reflection. Initialize runs DetectLang before
 * InitializeText because the resource path is built from the chosen locale. Locale, region and
 * their "@name" postfixes are static, so every caller shares them through the singleton. ParseDic
 * turns "#key@arg" strings into StringTable lookups and picks one variant from "a^b" strings by
 * locale.
 */
using UnityEngine;
using table;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using DorneLix.Table;
namespace DorneLix.Locale
{
    [ExecuteInEditMode]
    public class Localization : MonoBehaviour
    {
        /// <summary>
        /// Holds a LangID as an int, with -1 for none; ChoiceLocal may overwrite it, and DetectLang
        /// uses it only when it lies between 0 and the LangID member count minus one.
        /// </summary>
        public int forceLocale = -1;
        public RegionID forceRegion;

        /// <summary>
        /// Reuses the cached instance or one already in the scene, and otherwise creates a
        /// GameObject named "Localization" carrying this component.
        /// </summary>
        static public Localization Instance
        {
            get
            {
                if (null == sInstance)
                {
                    sInstance = Localization.FindObjectOfType<Localization>();
                    if (null == sInstance)
                    {
                        GameObject obj = new GameObject("Localization", typeof(Localization));
                        sInstance = obj.GetComponent<Localization>();
                    }
                }
                return sInstance;
            }
        }
        static private Localization sInstance;
        /// <summary>
        /// 0 before Initialize, 1 while it runs, 2 once done; only phase 2 counts as initialized.
        /// </summary>
        private int mInitPhase = 0;
        private int mLangCount = 0;
        static private string mLocalePostFix = string.Empty;
        static private string mRegionPostFix = string.Empty;
        static public string localePostFix { get { return mLocalePostFix; } }
        static public RegionID regionID { get { return mRegionID; } }
        static public string regionPostFix { get { return mRegionPostFix; } }
        static private LangID mLocale;
        static private RegionID mRegionID;
        static public string LocalePostFixs(LangID type)
        {
            return "@" + type.ToString().ToLower();
        }
        static public string GetPostFix(LangID id)
        {
            return string.Format("@{0}", System.Enum.GetName(typeof(LangID), id).ToLower());
        }
        static public string GetPostFix(RegionID id)
        {
            return string.Format("@{0}", System.Enum.GetName(typeof(RegionID), id).ToLower());
        }

        public bool initialized { get { return (mInitPhase == 2); } }
        public int langCount { get { return mLangCount; } }
        public LangID locale { get { return mLocale; } }


        void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }

        /// <summary>
        /// Without force, only the first call does any work; a later forced call detects the
        /// language again and reloads all text.
        /// </summary>
        public void Initialize(bool force = false)
        {
            if ((mInitPhase == 0) || force)
            {
                mInitPhase = 1;
                DetectLang();

                InitializeText();
                mInitPhase = 2;

                Debug.Log("Localization Initialized!");
            }
        }

        private void InitializeText()
        {
            // The enum name forms the resource name, e.g. "localization.LANG_EN".
            string path = "Prefabs_System/Locale/localization" + "." + mLocale.ToString();
            TextAsset ta = Resources.Load<TextAsset>(path);
            Debug.Log(string.Format("Open {0}, {1} bytes", path, ta.text.Length));

            MyJson.IJsonNode json = MyJson.Parse(ta.text);
            Type type = typeof(Text);

            // Each key must name a public static field on Text: string values are set directly,
            // arrays become string arrays, and other JSON types are skipped. A key that cannot be
            // set is logged by name and skipped.
            foreach (var it in json.asDict())
            {
                object obj = null;
                if (it.Value.type == MyJson.jsontype.JSON_STRING)
                {
                    obj = Unescape(it.Value.AsString());
                }
                else if (it.Value.type == MyJson.jsontype.JSON_ARRAY)
                {
                    List<MyJson.IJsonNode> s = new List<MyJson.IJsonNode>(it.Value.AsList());
                    // The array's runtime type stays string[], so it can be assigned to a string[]
                    // field.
                    object[] objs = s.ConvertAll<string>(v => Unescape(v.AsString())).ToArray();
                    obj = objs;
                }

                if (obj != null)
                {
                    try
                    {
                        type.InvokeMember(it.Key, BindingFlags.Public | BindingFlags.Static | BindingFlags.SetField, null, null, new object[] { obj });
                    }
                    catch (System.Exception)
                    {
                        Debug.LogError(it.Key);
                    }
                }
            }
        }

        /// <summary>
        /// CN maps to simplified Chinese, JP to Japanese and unknown regions to simplified Chinese;
        /// only GLOBAL decides from the system language and saves the system settings to disk.
        /// </summary>
        private void ChoiceLocal(RegionID regionId)
        {
            switch (regionId)
            {
                case RegionID.REGION_CN:
                    forceLocale = (int)LangID.LANG_ZH_CN;
                    break;
                case RegionID.REGION_JP:
                    forceLocale = (int)LangID.LANG_JA;
                    break;
                case RegionID.REGION_GLOBAL:

                    SystemLanguage systemLanguage = Application.systemLanguage;
                    // Any non-Chinese system language gives English; for Chinese,
                    // DeviceInfoManager chooses between simplified and traditional.
                    if (systemLanguage != SystemLanguage.Chinese)
                    {
                        forceLocale = (int)LangID.LANG_EN;
                    }
                    else if (DeviceInfoManager.Instance.isSimpleCN())
                    {
                        forceLocale = (int)LangID.LANG_ZH_CN;
                    }
                    else
                    {
                        forceLocale = (int)LangID.LANG_ZH_TW;
                    }
                    DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);
                    break;

                default:
                    forceLocale = (int)LangID.LANG_ZH_CN;
                    break;
            }
        }

        private void DetectLang()
        {
            // Outside play mode the region is not read from the SDK and keeps its previous value.
            if (UnityEngine.Application.isPlaying)
            {
                // ChoiceLocal runs unless the region is GLOBAL and forceLocale already holds a
                // non-Japanese language, so only that case keeps a stored choice.
                mRegionID = SDKManager.Instance.GetRegion();
                // SDK 언어 강제일 때엔 리전에 따라서 덮어쓴다.
                if (forceLocale <= -1 || forceLocale == (int)LangID.LANG_JA || mRegionID != RegionID.REGION_GLOBAL)
                    ChoiceLocal(mRegionID);
            }

            mRegionPostFix = GetPostFix(mRegionID);

            Array ia = Enum.GetValues(typeof(LangID));
            mLangCount = ia.Length;

            // Without a usable forced value: Japanese gives LANG_JA, Chinese gives LANG_ZH_CN in
            // the CN region and LANG_ZH_TW elsewhere, and anything else gives LANG_EN.
            if (forceLocale >= 0 && forceLocale < mLangCount)
            {
                mLocale = (LangID)forceLocale;
            }
            else switch (Application.systemLanguage)
                {
                    case SystemLanguage.Japanese:
                        mLocale = LangID.LANG_JA;
                        break;
                    case SystemLanguage.Chinese:
                        mLocale = (mRegionID == RegionID.REGION_CN ? LangID.LANG_ZH_CN : LangID.LANG_ZH_TW);
                        break;
                    default:
                        mLocale = LangID.LANG_EN;
                        mLocalePostFix = "@en";
                        break;
                }

            // E.g. LANG_ZH_CN gives "@lang_zh_cn".
            mLocalePostFix = GetPostFix(mLocale);
            Debug.Log(string.Format("systemLanguage:{0}, locale:{1}", Application.systemLanguage, mLocale));
        }

        /// <summary>
        /// Turns each two-character backslash-n sequence from the JSON into a real newline.
        /// </summary>
        private string Unescape(string v)
        {
            return v.Replace("\\n", "\n");
        }

        /// <summary>
        /// The "#" check comes before "^". "#greet@#name@3" splits into key "#greet" and args
        /// "#name" and "3". "Hi^Hallo" with a locale whose int value is 3 clamps to index 1 and
        /// returns "Hallo". Other strings are returned unchanged.
        /// </summary>
        public string ParseDic(string containt)
        {
            if (containt.StartsWith("#"))
            {
                string[] a = containt.Split('@');
                if(a.Length <= 0)
                {
                    return string.Empty;
                }
                string dic = a[0];
                object[] objs = new object[a.Length - 1];
                for (int i=1;i<a.Length;i++)
                {                    
                    objs[i - 1] = (object)a[i];
                }
                return ParseDic(dic, objs);                
            }

            if (containt.Contains("^"))
            {
                string[] c = containt.Split('^');
                var index = Mathf.Clamp((int)Localization.Instance.locale, 0, c.Length - 1);
                return c[index];
            }

            return containt;
        }

        /// <summary>
        /// Any arg containing "#" loses its first character and is replaced in the caller's array
        /// by its StringTable value. The format string is the StringTable value of dic, with its
        /// first character dropped when it contains "#". For example, "#greet" looks up "greet" and
        /// fills {0}, {1}… from the args.
        /// </summary>
        public string ParseDic(string dic,object[] args)
        {
            object[] objs = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                if(args[i].ToString().Contains("#"))
                {
                    args[i] = StringTable.getValue(args[i].ToString().Remove(0, 1));
                }                
                objs[i] = args[i];
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat(StringTable.getValue(dic.Contains("#") ? dic.Remove(0, 1) : dic),objs);
            return builder.ToString();
        }

        /// <summary>
        /// Adds an editor context-menu entry that forces a full re-initialization.
        /// </summary>
        [ContextMenu("Initialize")]
        void Util_Initialize()
        {
            Initialize(true);
        }
    }
}
