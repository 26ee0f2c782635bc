/*
 * Turns a configured set of NGUI widgets black, with labels switched to white text on a black
 * outline, and back again through the grey property. When greying starts, the colours of sprites
 * and the colours and outline colours of labels are captured into lists aligned by index with the
 * widget lists. Restoring therefore depends on the widget lists keeping the same order between the
 * two assignments. TexturePoint and UITexture entries are simply reset to white.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class GreyableWidgets : MonoBehaviour
    {
        private bool mGrey = false;
        public List<UISprite> sprites = new List<UISprite>();
        public List<TexturePoint> tps = new List<TexturePoint>();
        public List<UITexture> textures = new List<UITexture>();
        public List<UILabel> labels = new List<UILabel>();
        /// <summary>
        /// Saved sprite colours: entry i belongs to sprites[i], and entries are overwritten on each
        /// later greying rather than appended again.
        /// </summary>
        List<Color> mSpriteColors = new List<Color>();
        List<Color> mLabelColors = new List<Color>();
        List<Color> mOutlineColors = new List<Color>();

        public bool grey
        {
            get { return mGrey; }
            set
            {

                // Acting only on a real change stops a repeated true assignment from overwriting
                // the saved colours with black.
                if (mGrey != value)
                {
                    for (int i = 0; i < sprites.Count; ++i)
                    {
                        SetSpriteGrey(i, value);
                    }

                    for (int i = 0; i < tps.Count; ++i)
                    {
                        SetTPGrey(i, value);
                    }

                    for (int i = 0; i < textures.Count; ++i)
                    {
                        SetTextureGrey(i, value);
                    }


                    for (int i = 0; i < labels.Count; ++i)
                    {
                        SetLabelGrey(i, value);
                    }

                    mGrey = value;
                }
            }
        }

        void SetSpriteGrey(int i, bool value)
        {
            UISprite sp = sprites[i];
            if (value)
            {
                if (i < mSpriteColors.Count)
                {
                    mSpriteColors[i] = sp.color;
                }
                else
                {
                    mSpriteColors.Add(sp.color);
                }
            }
            // Restoring reads the colour stored at the last greying, so entry i must already exist
            // when value is false.
            sp.color = value ? Color.black : mSpriteColors[i];
        }

        void SetTPGrey(int i, bool value)
        {
            tps[i].color = value ? Color.black : Color.white;
        }

        void SetTextureGrey(int i, bool value)
        {
            textures[i].color = value ? Color.black : Color.white;
        }

        void SetLabelGrey(int i, bool value)
        {
            UILabel label = labels[i];
            if (value)
            {
                if (i < mLabelColors.Count)
                {
                    mLabelColors[i] = label.color;
                    mOutlineColors[i] = label.effectColor;

                }
                else
                {
                    mLabelColors.Add(label.color);
                    mOutlineColors.Add(label.effectColor);
                }
            }
            label.color = value ? Color.white : mLabelColors[i];
            label.effectColor = value ? Color.black : mOutlineColors[i];
        }
    }
}
