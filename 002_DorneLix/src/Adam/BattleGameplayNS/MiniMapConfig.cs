/*
 * A gameplay setting that scales the mini map to the scene size. Initialize waits frame by frame
 * until the BattlefieldManager has a mini map. It then sets the map's position and object scales
 * and multiplies the map camera's orthographic size by cameraSizeScale.
 */
using DorneLix.Util;
using System.Collections.Generic;
using System.Collections;

namespace DorneLix.Adam.BattleGameplayNS
{
    public class MiniMapConfig : IBattleGameplay
    {
        /// <summary>
        /// Doubled in the position scale, so it acts as half the span that is mapped onto 1000 map
        /// units.
        /// </summary>
        public float sceneSize = 50f;
        public float cameraSizeScale = 1.0f;

        public MiniMapConfig()
        {
        }

        public IEnumerator Initialize()
        {
            while (BattlefieldManager.Instance.miniMap == null)
            {
                yield return null;
            }

            // Example: sceneSize 50 gives 1000 / (50 * 2) = 10 as the position factor.
            BattlefieldManager.Instance.miniMap.objPosScale = 1000f / (sceneSize * 2);
            BattlefieldManager.Instance.miniMap.objScale = cameraSizeScale;
            // The size is multiplied, not assigned, so the camera's existing size is the base
            // being scaled.
            BattlefieldManager.Instance.miniMap.mapCamera.orthographicSize *= cameraSizeScale; 
        }

        public void Update()
        {
        }

        public void Destroy()
        {
        }

        public ProtoBuf.IExtensible Serialize()
        {
            return new bs.MiniMapConfig()
            {
                scene_size = sceneSize,
                camera_size_scale = cameraSizeScale
            };

        }

        void Deserialize(bs.MiniMapConfig data)
        {
            sceneSize = data.scene_size;
            cameraSizeScale = data.camera_size_scale;
        }
    }
}
