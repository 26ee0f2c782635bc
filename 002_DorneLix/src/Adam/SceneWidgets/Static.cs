/*
 * Places a pooled model under this scene object. The prefab comes from the motion animation table
 * for characters or from the vfx resource table for effects, chosen by modelId. Initialize loads
 * the model, and Clear first returns any current instance to the pool, both on reload and when
 * this object is itself despawned. The type and model id are saved and loaded through
 * telrelor.WidgetStatic, with the type written as its enum name.
 */
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// 场景任务或特效模型控制件，配合Rig工作
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW Static")]
	public class Static : Widget
	{
        public enum Type
        {
            Character,
            Vfx
        }
        public Type type;

		public int modelId = -1;

		[System.NonSerialized]
		public GameObject theWidget;

        public override void Initialize()
        {
            base.Initialize();
            LoadWidget();
        }

        protected string prefabPath
        {
            get
            {
                return PrefabPath(type, modelId);
            }
        }

        /// <summary>
        /// Looks up the prefab path for a table id and throws if the record is missing or the type
        /// is not handled, so a bad id stops loading instead of silently spawning nothing.
        /// </summary>
        public static string PrefabPath(Type type, int id)
        {
            switch (type)
            {
                case Type.Character:
                    var animRecord = TableManager.Instance.motion_anim_.GetRecord(id);
                    if(null == animRecord)
                    {
                        throw new System.Exception("find anim record error => " + id);
                    }
                    return animRecord.prefab;
                case Type.Vfx:
                    var vfxRecord = TableManager.Instance.vfx_res_.GetRecord(id);
                    if(null == vfxRecord)
                    {
                        throw new System.Exception("find vfx_res record error => " + id);
                    }
                    return vfxRecord.prefab;
                default:
                    throw new System.Exception("unknown Static.Type: " + type);
            }
        }

        protected virtual void Clear()
        {
            if (null != theWidget)
            {
                // The instance is reactivated before it goes back to the pool, so an earlier
                // deactivation does not carry over to its next spawn.
                theWidget.SetActive(true);
                SpawnPoolManager.Instance.swPool.DespawnToPool(theWidget.transform);
                theWidget = null;
            }
        }

        protected void LoadWidget()
        {
			// Releasing the old instance first keeps repeated loads from leaving extra models
			// under this object.
			Clear();
            var instance = SpawnPoolManager.Instance.swPool.Spawn(prefabPath, cachedTransform);
            // If the pool returns nothing, theWidget stays null.
            if (null != instance)
            {
            	instance.Reset();
                theWidget = instance.gameObject;
            }
        }

		void OnDespawned()
		{
            Clear();
		}

        protected override ProtoBuf.IExtensible SerializeData()
        {
            return new telrelor.WidgetStatic()
            {
                type = type.ToString(),
                model_id = modelId
            }; 
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            var data = d as telrelor.WidgetStatic;
            // Parses the type back from the name that SerializeData wrote.
            type = DorneLix.Util.EnumCvt<Type>.Get(data.type);
            modelId = data.model_id;
        }
	}
}
