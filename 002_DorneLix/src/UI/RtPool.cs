/*
 * Static free list of render textures: Alloc hands back the most recently returned texture, or
 * creates one from the avatar renderer's texture settings when the list is empty. Dealloc puts a
 * texture back and nulls the caller's reference, so reused textures keep the size they were
 * created with.
 */
using System.Collections.Generic;
using UnityEngine;


namespace DorneLix.UI
{
	public static class RtPool
	{
        static List<RenderTexture> textures = new List<RenderTexture>();

        public static RenderTexture Alloc()
        {
            RenderTexture rt;
            if (textures.Count == 0)
            {
                var arg = AvatarRendererManager.Instance.renderTextureArgs;
                rt = new RenderTexture( arg.width, arg.height, arg.depth, arg.format );
                rt.antiAliasing = arg.antiAliasing;
                rt.useMipMap = false;
                rt.anisoLevel = 1;
            }
            else
            {
                rt = textures[textures.Count - 1];
                textures.RemoveAt( textures.Count - 1 );
            }
            return rt;
        }

        public static void Dealloc( ref RenderTexture rt )
        {
            textures.Add( rt );
            rt = null;
        }
	}
}
