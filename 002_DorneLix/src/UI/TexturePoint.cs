/*
 * Loads a UI prefab holding a UITexture under this object and keeps it in step with the depth
 * offset, scale, flip and color set here. SetTexture is the entry point: it skips reloading the
 * same path, destroys the previous instance, and loads through ResourceManager either
 * synchronously or in a coroutine. LoadUICallback instantiates the result and applies all four
 * display settings, so settings made before the load finishes are kept and applied then. CallBack
 * runs after every SetTexture request, whether or not a new texture was created.
 */
using UnityEngine;

using DorneLix.Locale;

namespace DorneLix.UI
{
    public class TexturePoint : MonoBehaviour
    {
        public UITexture texture { get; private set; }

        /// <summary>
        /// True once LoadUICallback has created an instance.
        /// </summary>
        public bool IsLoaded { get { return obj_texture_ != null; } }

        //设置图集icon名, 会判断是否相同
        public string spriteName { set { SetIcon(value); } }


        /// <summary>
        /// Each of these setters stores the value and applies it at once if a texture is loaded;
        /// otherwise LoadUICallback applies it later.
        /// </summary>
        public int DeltaDepth
        {
            get
            {
                return delta_depth_;
            }
            set
            {
                delta_depth_ = value;
                UpdateTextureDepth();
            }
        }

        public float ScaleFactor
        {
            get
            {
                return scale_factor;
            }
            set
            {
                scale_factor = value;
                UpdateTextureScale();
            }
        }

        public UIBasicSprite.Flip Flip
        {
            get
            {
                return flip_;
            }
            set
            {
                flip_ = value;
                UpdateTextureFlip();
            }
        }

        public Color32 color
        {
            get
            {
                return color_;
            }
            set
            {
                color_ = value;
                UpdateTextureColor();
            }
        }

        //设置Icon
        public void SetIcon(string icon, bool use_texture_size = true, bool sync = true)
        {
            // Null or empty names are ignored. Other names load from the Icon sub path.
            if (icon == string.Empty || icon == null)
            {
                return;
            }
            SetTexture(icon, "Icon", use_texture_size, sync);
        }

        //设置Icon 带文字国外
        public void SetHasTextIcon(string icon, bool use_texture_size = true, bool sync = true)
        {
            if (icon == string.Empty || icon == null)
            {
                return;
            }

            // Appends the current locale's postfix to pick the localized variant of an icon that
            // contains text.
            icon += Localization.GetPostFix(Localization.Instance.locale);
            SetTexture(icon, "Icon", use_texture_size, sync);
        }
        
        //设置贴图
        public void SetTexture(string txPath, string subPath = null, bool use_texture_size = true, bool sync = true) 
        {
            UIPathData path_data = new UIPathData(txPath, subPath);

            // The same path and sub path as the current request causes no reload; only the
            // callback runs.
            if (texture_path_ != null && texture_path_.IsSame(path_data))
            {
                if (CallBack != null) CallBack();
                return;
            }

            // Stored before loading so the completion lambdas can check, by reference, whether a
            // later SetTexture replaced this request. A superseded load is not instantiated.
            texture_path_ = path_data;

            if (obj_texture_ != null)
            {
                ResourceManager.DestroyResource(obj_texture_);
                obj_texture_ = null;

            }

            if (sync)
            {
                ResourceManager.LoadAssetSync(txPath, ResourceManager.AssetType.UI, (path, retObj) =>
                {
                    if (object.ReferenceEquals(texture_path_, path_data))
                        LoadUICallback(use_texture_size, retObj as GameObject);
                    if (CallBack != null) CallBack();
                }, subPath);
            }
            else
            {
                StartCoroutine(ResourceManager.LoadAsset(txPath, ResourceManager.AssetType.UI, (path, retObj) =>
                {
                    if (object.ReferenceEquals(texture_path_, path_data))
                        LoadUICallback(use_texture_size, retObj as GameObject);
                    if (CallBack != null) CallBack();
                }, subPath));
            }
        }

        public void DestoryTexture()
        {
            if (obj_texture_ != null)
            {
                ResourceManager.DestroyResource(obj_texture_);
            }

            if (texture_path_ != null)
            {
                texture_path_ = null;
            }
            texture = null;
        }


        public LoadFinishCallBack CallBack;

        public delegate void LoadFinishCallBack();

        void LoadUICallback(bool use_texture_size, GameObject retObj)
        {
            // An existing instance means a texture is already shown, so a second result is
            // dropped.
            if (obj_texture_ != null)
                    return;

            if (retObj == null)
            {
                return;
            }

            obj_texture_ = UICommon.InstantiatePrefabGameObject(retObj, this.transform);
            if (obj_texture_ == null)
            {
                return;
            }

            texture = obj_texture_.GetComponent<UITexture>();

            if (texture == null)
            {
                return;
            }

            //根据贴图尺寸设置
            if (use_texture_size)
            {
                //无需设置, 不做拉伸
            }

            //根据容器中的icon 宽高设置
            else
            {
                // Stretches the texture to this object's widget size. With no widget here, the
                // prefab's own size stays.
                UIWidget myWidget = GetComponent<UIWidget>();

                if (myWidget)
                {
                    texture.width = myWidget.width;
                    texture.height = myWidget.height;
                }
            }

            texture.transform.localPosition = Vector3.zero;

            UpdateTextureDepth();
            UpdateTextureScale();
            UpdateTextureColor();
            UpdateTextureFlip();
        }

        void UpdateTextureDepth()
        {
            if (texture == null)
            {
                return;
            }

            // Depth is the widget's depth plus DeltaDepth. Without a UIWidget here, the delta is
            // added to the texture's current depth.
            UIWidget myWidget = GetComponent<UIWidget>();

            if (myWidget)
            {
                texture.depth = myWidget.depth;
            }

            texture.depth += DeltaDepth;
        }

        void UpdateTextureScale()
        {
            if (texture == null)
            {
                return;
            }
            // The two-argument Vector3 constructor leaves z at 0.
            texture.transform.localScale = new Vector3(ScaleFactor, ScaleFactor);
        }

        void UpdateTextureFlip()
        {
            if (texture == null)
            {
                return;
            }

            texture.flip = flip_; 
        }

        void UpdateTextureColor()
        {
            if (texture == null)
            {
                return;
            }
            // Color32 channels from 0 to 255 convert to Color values from 0 to 1; for example, 255
            // becomes 1.
            texture.color = (Color)color;
        }

        /// <summary>
        /// Path of the latest request, cleared by DestoryTexture.
        /// </summary>
        UIPathData texture_path_;
        GameObject obj_texture_;
        int delta_depth_;
        float scale_factor = 1.0f;
        UIBasicSprite.Flip flip_;

        Color32 color_ = new Color32(255, 255, 255, 255);

    }
}
