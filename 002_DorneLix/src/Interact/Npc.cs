/*
 * Puts one table-driven NPC into the scene. Init looks up the NPC record, wraps the hit callback,
 * resolves the name and description, and asks ModelAssetManager for the body model. OnBodyLoaded
 * parents and places that model from the table's coordinates and rotation. It also registers a
 * minimap icon by NPC type and adds a HitObject whose hits reach the stored callback. OnDespawned
 * removes the icon and hit component and returns or cancels the model.
 */
using UnityEngine;
using DorneLix.Interact;
using DorneLix.Interact.Utilities;
using DorneLix.Table;

namespace DorneLix.Interact
{
	//NPC行为
	public class Npc : MonoBehaviour
	{
		public int npcId
		{
			get; private set;
		}

		public table.InteractSceneNpcRecord recordData
		{
			get; private set;
		}

		public string npcName
		{
			get; private set;
		}

		public string npcDesc
		{
			get; private set;
		}

		public Transform body
		{
			get
			{
				// This is null until the body model has loaded.
				return null != mBody ? mBody.xform : null;
			}
		}

		/// <summary>
		/// Num means no minimap entry is registered for this NPC.
		/// </summary>
		[System.NonSerialized]
		public DorneLix.Adam.MiniMap.Icon minimapIcon = DorneLix.Adam.MiniMap.Icon.Num;

        public enum NpcType
        {
            HERO = 1,
            Monster = 2
        };

		/// <summary>
		/// This pairs a pending load request with its loaded transform; a null xform means the load
		/// has not finished, which ClearModel relies on.
		/// </summary>
		private class Model
        {
            public Model(Request request)
            {
                xform = null;
                this.request = request;
            }

            public string prefab
            {
                get { return request.prefab; }
            }

            public Transform xform;
            public Request request;
        };

		public void Init(InteractAdapter.NpcInfo info)
		{
			npcId = info.npcId;
			recordData = TableManager.Instance.interact_scene_npc.GetRecord(info.npcId);
            // With no record, Init stops early, leaving the callback, the name and the body unset.
            if (null == recordData)
            {
                Debug.LogError("InteractSceneNpcRecord : " + info.npcId.ToString() + "Not found");
                return;
            }
			// A null callback is stored as null so that CallBack does nothing on a hit.
			if (null == info.callback)
			{
				mHitD = null;
			}
			else
			{
				mHitD = () => 
				{
					info.callback();
				};
			}
			npcName = StringTable.getValue(recordData.name);
			npcDesc = StringTable.getValue(recordData.desc);

			UpdateBody(recordData.anim_id);
		}

		void UpdateBody(int animId)
		{
			mAnim = TableManager.Instance.motion_anim_.GetRecord(animId);

			if (null == mAnim)
			{
				Debug.LogError(string.Format("find npc anim record error => {0}", animId));
				return;
			}

			Request request = new Request();
			request.prefab = mAnim.prefab;
			request.callback = OnBodyLoaded;
			mBody = new Model(request);
			assetManager.SpawnModel(request);
		}

		void OnBodyLoaded(GameObject go)
		{
			// A model arriving with no container is returned to the pool.
			if (null == mBody)
			{
				Debug.LogError("body model container is null");
				assetManager.DespawnModel(go.transform);
				return;
			}
			go.layer = DorneLix.Layers.Npc;
			mBody.xform = go.transform;
			mBody.xform.parent = transform;
			// The table gives x, z and a yaw in degrees. The base height is 0, and Monster NPCs
			// override it to -0.25 below.
			mBody.xform.position = new Vector3(recordData.init_point_x, 0, recordData.init_point_z);
			mBody.xform.rotation = Quaternion.Euler(0, recordData.init_rotation, 0);
			mBody.xform.localScale = Vector3.one * mAnim.exhibit_scale;

			if (recordData.npc_type == (int)NpcType.HERO)
			{
				DorneLix.Adam.HeroCommonAnimations.Instance.Setup(go);
               	DorneLix.Adam.HeroCommonAnimations.Instance.SetupClass(go);
				SetMiniMapIcon(DorneLix.Adam.MiniMap.Icon.Npc);
			}
			else if (recordData.npc_type == (int)NpcType.Monster)
			{
				SetMiniMapIcon(DorneLix.Adam.MiniMap.Icon.Monster);
                mBody.xform.position = new Vector3(recordData.init_point_x, -0.25f, recordData.init_point_z);
			}
			// A new HitObject is added on each load and destroyed on despawn; hits go through
			// CallBack to the wrapped callback.
			mHitObject = mBody.xform.gameObject.AddComponent<Adam.HitObject>();
			mHitObject.Init(Adam.HitObject.HitType.NPC, new Adam.HitObject.HitD(CallBack));
		}

		private void CallBack()
		{
			if (null != mHitD) mHitD();
		}

		public delegate void HitD();

		void OnDespawned()
        {
            if (null != mBody)
            {
                SetMiniMapIcon(DorneLix.Adam.MiniMap.Icon.Num);
                if (null != mHitObject)
                {
                    Destroy(mHitObject);
                    mHitObject = null;
                }
                // The loaded model is despawned, or a still-pending request is cancelled so the
                // loader skips it.
                ClearModel(mBody);
            }
			npcName = null;
            npcDesc = null;
			minimapIcon = DorneLix.Adam.MiniMap.Icon.Num;
        }

        void ClearModel(Model model)
        {
            if (null != model)
            {
                if (null != model.xform)
                {
                    assetManager.DespawnModel(model.xform);
                }
                else
                {
                    model.request.cancel = true;
                }
            }
        }
		
		/// <summary>
		/// The old registration is removed before the new one is added, and Num only removes. The
		/// body transform must already be set because the minimap is keyed by it.
		/// </summary>
		void SetMiniMapIcon(DorneLix.Adam.MiniMap.Icon icon)
		{
			if (minimapIcon != icon)
			{
				DorneLix.Adam.MiniMap miniMap = InterActSceneManager.Instance.miniMap;
				if (minimapIcon != DorneLix.Adam.MiniMap.Icon.Num)
				{
					miniMap.RemoveMapObj(mBody.xform);
				}
				minimapIcon = icon;
				if (minimapIcon != DorneLix.Adam.MiniMap.Icon.Num)
				{
					miniMap.UpdateMapObj(minimapIcon, mBody.xform, true);
				}
			}
		}

		private Model mBody;
		private DorneLix.Adam.HitObject mHitObject;
		private table.AnimRecord mAnim;
		private HitD mHitD;

		private ModelAssetManager assetManager
		{
			get { return ModelAssetManager.Instance; }
		}
	}
}
