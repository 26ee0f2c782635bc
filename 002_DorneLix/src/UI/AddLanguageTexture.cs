/*
 * On Awake, passes textureName and two true flags to SetHasTextIcon on a sibling TexturePoint,
 * doing nothing if there is none.
 */
using UnityEngine;
using DorneLix;

namespace DorneLix.UI
{
    public class AddLanguageTexture : MonoBehaviour {

        public string textureName;
        
        void Awake()
        {
            TexturePoint texturePoint = GetComponent<TexturePoint>();
            if(texturePoint != null)
            {
                texturePoint.SetHasTextIcon(textureName, true, true);
            }
        }		
    }
}
