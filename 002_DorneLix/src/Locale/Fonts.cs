/*
 * Holds the font table for every language, one list per language indexed by Type, and exposes it
 * through a static instance. The first Fonts component to Awake validates the table and preloads
 * characters, and only then becomes the instance. GetFont picks the font for the current locale.
 * Destroying the registered instance clears it, so GetFont returns null until another instance
 * initializes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace DorneLix.Locale
{
    /// <summary>
    /// This script allows one font type overrides
    /// </summary>
    [ExecuteInEditMode]
    public class Fonts : MonoBehaviour
    {

        [Serializable]
        public class FontList
        {
            public Font[] list;
        }

        public enum Type
        {
            Normal,
            Special,
        };
        /// <summary>
        /// Indexed first by the language number, as cast from table.LangID, then by (int)Type.
        /// </summary>
        public List<FontList> fonts;

        /// <summary>
        /// Computed once from the enum, so the validation and the GetFont bounds follow the members
        /// of Type.
        /// </summary>
        internal static int typeCount = Enum.GetNames(typeof(Type)).Length;

        static Fonts sInstance;
        public static Fonts Instance
        {
            get { return sInstance; }
        }

        void Awake()
        {
            if (null == sInstance)
            {
                Initialize();
            }
        }
        void Initialize()
        {
            // Each language below Localization.Instance.langCount needs an entry holding at least
            // typeCount fonts. Any gap throws and leaves sInstance unset.
            if (fonts == null || fonts.Count == 0)
            {
                throw new Exception("Font list is empty!");
            }
            for (int lang = 0; lang < Localization.Instance.langCount; ++lang)
            {
                if (lang >= fonts.Count)
                {
                    throw new Exception(string.Format("Fonts are missing for lang:{0}", (table.LangID)lang));
                }
                var list = fonts[lang].list;
                for (int type = 0; type < typeCount; type++)
                {
                    if (type >= list.Length)
                    {
                        throw new Exception(string.Format("{0} font is missing for lang:{1}", (Type)type, (table.LangID)lang));
                    }
                }
            }

            // 由于中国版的官方字体缺字，导致独特字体被替换成宋体
            // 由于缺字修改代价极大，因此采用动态加载的方式来修正字体库
            RequestCharactersInTexture();
            // Assigned last, so a failed validation or preload leaves no instance.
            sInstance = this;
        }
        void OnDestroy()
        {
            if (sInstance == this)
            {
                sInstance = null;
            }
        }

        public static Font GetFont(Type fontType)
        {
            if (null != sInstance)
            {
                int lang = (int)Localization.Instance.locale;
                int type = (int)fontType;
                // An out-of-range locale or type returns null instead of throwing, and so does a
                // missing instance.
                if (lang >= 0 && lang < Localization.Instance.langCount &&
                    type >= 0 && type < typeCount)
                {
                    return sInstance.fonts[lang].list[type];
                }
            }
            return null;
        }

        /// <summary>
        /// 一次凑齐字库
        /// </summary>
        void RequestCharactersInTexture()
        {
            if (Localization.Instance.locale == table.LangID.LANG_ZH_CN)
            {
                // Only the simplified Chinese locale preloads. Every character of the text asset
                // is requested in each font of that language, and each font's texture size is
                // logged.
                TextAsset chineseToCache = (TextAsset)Resources.Load("Prefabs_System/chinese");
                String testC = chineseToCache.ToString();
                foreach (var font in fonts[(int)Localization.Instance.locale].list)
                {
                    font.RequestCharactersInTexture(testC);
                    Texture fontTexture = font.material.mainTexture;
                    Debug.Log(string.Format("font {0} texture: width:{1}, height:{2}", font.name, fontTexture.width, fontTexture.height));
                }
            }
        }
    }
}
