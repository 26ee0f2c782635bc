/*
 * Draws a minimap from icon prefabs that follow registered world transforms, and points an arrow
 * toward the scene's destination. Callers register or remove a transform with UpdateMapObj and
 * RemoveMapObj. Each FixedUpdate then copies every tracked transform's XZ position, active state
 * and optional rotation onto its icon. The active Hero icon centres the minimap camera, which
 * turns toward the main camera's yaw. The guide arrow's target comes from the waypoint query,
 * clamped to the camera's edge box. Create builds one persistent instance, and EnterScene must run
 * after each scene load to refresh the map texture and destination.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam
{
public class MiniMap : MonoBehaviour
{
	public enum Icon
	{
		Box,
		Monster,
		Boss,
		MustKill,
		Hero,
		OtherHero,
		HostileHero,
		OtherHostileHero,
		GateSwitch,
		RoadBlock,
		Npc,
		Num,

		/// <summary>
		/// None shares the value of Num, the icon count. Num sizes m_depths, and prototypes needs a
		/// prefab at the index of each icon that is used.
		/// </summary>
		None = Num
	}

	private class MapObj
	{
		public Icon icon;
		public Transform transform;
		/// <summary>
		/// When true, the icon copies the tracked transform's world rotation every FixedUpdate.
		/// </summary>
		public bool rotatable;
		public GameObject obj;
		/// <summary>
		/// Local Y height for the icon, assigned once by NextDepth.
		/// </summary>
		public float depth;

		public MapObj(Icon i, Transform t, bool c)
		{
			icon = i;
			transform = t;
			rotatable = c;
		}
	}

	public MeshRenderer map; // 地图
	public GameObject guide; //方向指引
	public Camera mapCamera; // 小地图摄像机

	public List<GameObject> prototypes = new List<GameObject>(); //地图上需要显示的物体原型

	public float objPosOffsetX; //地图位置偏移x
	public float objPosOffsetZ; //地图位置偏移z
	public float CameraEdgeWidth = 14f; //摄像机边界
	public float CameraEdgeHeight = 14f; //摄像机边界
	private float CameraEdge = 14f; //摄像机边界
	public float objPosScale = 10f; //物体缩放
	public float objScale = 1.0f; //地图上物体
	
	/// <summary>
	/// Area id and object of the Destination widget found in EnterScene. They feed the waypoint
	/// query behind guidePosition.
	/// </summary>
	private int m_outArea;
	private GameObject m_outPos;
	private GameObject m_realDir;
	private GameObject realDir
	{
		get
		{
			if (null == m_realDir)
			{
				m_realDir = new GameObject("RealDir");
			}
			return m_realDir;
		}
	}
	private GameObject m_mustKillIconPos;
	private GameObject m_mustKillDir;
	private GameObject mustKillDir
	{
		get
		{
			if (null == m_mustKillDir)
			{
				m_mustKillDir = new GameObject("MustKillDir");
			}
			return m_mustKillDir;
		}
	}

	private GameObject m_mustKillObject;
	public GameObject fakeObj;
	public GameObject adjustObj;

	/// <summary>
	/// Waypoint-routed point toward the destination from the hero's area. Vector3.zero stands for
	/// no destination or no hero, and UpdateCamera then leaves the guide alone.
	/// </summary>
	Vector3 guidePosition
	{
		get
		{
			Vector3 pos = Vector3.zero;
			if(null != m_outPos)
			{
				Character player = BattlefieldManager.Instance.player.hero;
				if(null != player)
				{
					BattlefieldManager.Instance.waypoints.Query(player.ai.sceneArea, m_outArea, m_outPos.transform.position, out pos);
				}
			}
			return pos;
		}
	}

	private List<MapObj> m_mapObjs = new List<MapObj>();
	private float[] m_depths = new float[(int)Icon.Num];
	/// <summary>
	/// Each icon type gets its own band of heights from 10*j up to 10*j+10, in steps of 0.1.
	/// Monster (j=1) gives 10.1, 10.2 and so on. Its counter goes back to 0 once it reaches 10, so
	/// heights repeat within the band.
	/// </summary>
	private float NextDepth(Icon i)
	{
		int j = (int)i;
		if(m_depths[j] >= 10f)
		{
			m_depths[j] = 0f;
		}
		return (m_depths[j] += 0.1f) + 10f * j;
	}
	
	private MapObj Create(Icon i, Transform t, bool c)
	{
		MapObj mapObj = new MapObj(i, t, c);

		// Index the prototype by enum value, so the list order must match Icon.
		mapObj.obj = (GameObject) ResourceManager.InstantiateResource(prototypes[(int)i]);
		mapObj.obj.transform.parent = transform;
		Vector3 scale = mapObj.obj.transform.localScale * objScale;
		mapObj.obj.transform.localScale = scale;

		mapObj.depth = NextDepth(i);

		return mapObj;
	}

	/// <summary>
	/// Runs only when an active Hero icon exists and Camera.main is present. It centres the minimap
	/// camera on the hero icon and places the guide arrow.
	/// </summary>
	private void UpdateCamera(MapObj mapObj)
	{
		if(mapObj == null)
			return;
		if (null == Camera.main)
		{
			return;
		}
		
		/////////////设置摄像机的角度和位置
		if(fakeObj == null)
			fakeObj = new GameObject("fakeObj");
		if(adjustObj == null)
			adjustObj = new GameObject("adjustObj");
		
		Vector3 pos = mapObj.obj.transform.localPosition;
		mapCamera.transform.localPosition = new Vector3(pos.x, mapCamera.transform.localPosition.y, pos.z);
		
		Quaternion rotateSource =  mapCamera.transform.rotation;
		Quaternion rotateDest = Quaternion.Euler(
			new Vector3(90, Camera.main.transform.rotation.eulerAngles.y, 0));
		// Called from FixedUpdate, so deltaTime is the fixed step. A 0.02 step gives a blend of
		// 0.4 toward the target yaw per call.
		mapCamera.transform.rotation = Quaternion.Lerp(rotateSource, rotateDest, Time.deltaTime * 20);
		
		Vector3 lastObjPos = guidePosition;
		if(lastObjPos != Vector3.zero)
		{
			fakeObj.transform.position = Vector3.zero;
			fakeObj.transform.rotation = Quaternion.Euler(
				new Vector3(0, Camera.main.transform.rotation.eulerAngles.y, 0));
			
			// The realDir rotation steps turn the hero-to-target offset into the main camera's yaw
			// frame, so the clamp below works on screen-aligned axes.
			realDir.transform.localRotation = Quaternion.LookRotation(lastObjPos - mapObj.transform.position, Vector3.up);
			realDir.transform.position = lastObjPos - mapObj.transform.position;
			realDir.transform.Rotate(-fakeObj.transform.rotation.eulerAngles, Space.World);
			
			Debug.DrawLine(Vector3.zero, realDir.transform.position, Color.white);
			
			// fakeObj serves as a scratch point here: the target's offset from the hero in the
			// camera-aligned frame.
			fakeObj.transform.position = realDir.transform.forward * Vector3.Distance(lastObjPos, mapObj.transform.position);

			// Clamp X to ±CameraEdgeWidth and Z to ±CameraEdgeHeight, which keeps the arrow within
			// the visible square.
			if (fakeObj.transform.position.x > 0)
			{
				if (fakeObj.transform.position.x > CameraEdgeWidth)
				{
					fakeObj.transform.position = new Vector3(CameraEdgeWidth, fakeObj.transform.position.y, fakeObj.transform.position.z);
				}
			}
			else
			{
				if (fakeObj.transform.position.x < -CameraEdgeWidth)
				{
					fakeObj.transform.position = new Vector3(-CameraEdgeWidth, fakeObj.transform.position.y, fakeObj.transform.position.z);
				}
			}

			if (fakeObj.transform.position.z > 0)
			{
				if (fakeObj.transform.position.z > CameraEdgeHeight)
				{
					fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y, CameraEdgeHeight);
				}
			}
			else
			{
				if (fakeObj.transform.position.z < -CameraEdgeHeight)
				{
					fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y, -CameraEdgeHeight);
				}
			}
			
			// Rotate back by the camera yaw to restore the world-space direction.
			realDir.transform.Rotate(fakeObj.transform.rotation.eulerAngles, Space.World);

			float distance = Vector3.Distance(Vector3.zero, fakeObj.transform.position);
			// Distance past the edge is squeezed to 30%. A corner clamp at (14,0,14) gives 19.8,
			// and 14 + 5.8*0.3 = 15.74.
			if (distance > CameraEdgeWidth)
			{
				float newDis = distance - CameraEdgeWidth;
				distance = CameraEdgeWidth + newDis * 0.3f;
			}
			realDir.transform.position = mapObj.transform.position + realDir.transform.forward * distance;

			// The guide is placed at ten times the world XZ of the clamped point. The guide's own
			// Y is kept.
			guide.transform.localPosition =  new Vector3(realDir.transform.position.x * 10f, guide.transform.localPosition.y, realDir.transform.position.z * 10f);
			
			guide.transform.rotation = Quaternion.LookRotation(guide.transform.position - mapCamera.transform.position, Vector3.up);
		}
	}

	/// <summary>
	/// DontDestroyOnLoad keeps this one instance alive across scenes, so EnterScene refreshes the
	/// per-scene state.
	/// </summary>
	public static MiniMap Create()
	{
		GameObject go = ResourceManager.InstantiateResource("Prefabs_System/minimap") as GameObject;
		
		DontDestroyOnLoad(go);
		
		return go.GetComponent<MiniMap>();
	}
	
	public void EnterScene()
	{
		var pic = GameObject.Find("mini_map");
		// The scene's own "mini_map" object supplies the base texture and is then destroyed.
		map.material.mainTexture = null != pic ? pic.guiTexture.texture : null;
		if(null != pic)
		{
			ResourceManager.DestroyResource(pic, false);
		}
		
		// With a map name set, a scene-specific texture loads asynchronously and replaces the base
		// texture when it arrives. A null result keeps the current texture.
		if (null != BattleSceneManager.Instance.miniMapName && BattleSceneManager.Instance.miniMapName != string.Empty)
		{
			var location = string.Format("Prefabs_Scene/MiniMaps/minimap_{0}_{1}",
				Application.loadedLevelName, BattleSceneManager.Instance.miniMapName);
			StartCoroutine(ResourceManager.LoadAsset(location, ResourceManager.AssetType.Scene,
				(string p, Object o) =>
				{
					if (null != o)
					{
						map.material.mainTexture = (o as GameObject).guiTexture.texture;
					}
				}, null, null, true));
		}
		
		// Clear the previous scene's destination first. If no Destination widget exists,
		// guidePosition stays zero.
		m_outPos = null;
		realDir.transform.position = Vector3.zero;
		if (null != SceneWidgetManager.Instance.root)
		{
			var ow = SceneWidgetManager.Instance.root.FindWidget<Destination>(null);
			if (null != ow)
			{
				m_outArea = ow.areaId;
				m_outPos = ow.gameObject;
				if(null != m_outPos)
				{
					realDir.transform.position = m_outPos.transform.position;
				}
			}
		}
	}
	
	/// <summary>
	/// A new icon is always built. When t is already tracked, the old icon is destroyed and the new
	/// one takes its slot. Otherwise it is appended.
	/// </summary>
	public void UpdateMapObj(Icon icon, Transform t, bool rotatable = false)
	{
		MapObj mapObj = Create(icon, t, rotatable);

		//目标指示去重
		if(icon == Icon.MustKill)
		{
			m_mustKillIconPos = mapObj.obj;
		}

		//无论加不加,要把后加的物体排到前面
		for (int i = 0; i < m_mapObjs.Count; ++i)
		{
			if (m_mapObjs[i].transform == t)
			{
				DestroyMapObj(m_mapObjs[i]);
				m_mapObjs[i] = mapObj;
				return;
			}
		}
		m_mapObjs.Add(mapObj);
	}
	
	/// <summary>
	/// Removes only the first entry for t and does nothing when t is not tracked.
	/// </summary>
	public void RemoveMapObj(Transform t)
	{
		for (int i = 0; i < m_mapObjs.Count; ++i)
		{
			if (m_mapObjs[i].transform == t)
			{
				DestroyMapObj(m_mapObjs[i]);
				m_mapObjs.RemoveAt(i);
				break;
			}
		}
	}
	
	/// <summary>
	/// When the destroyed icon is the MustKill icon, its references are cleared. The mustKillDir
	/// getter then makes a new object on next use.
	/// </summary>
	private void DestroyMapObj(MapObj mapObj)
	{
		if(m_mustKillIconPos == mapObj.obj)
		{
			m_mustKillIconPos = null;
			m_mustKillDir = null;
		}
		ResourceManager.DestroyResource(ref mapObj.obj, false);
	}
	
	private void FixedUpdate()
	{
		MapObj heroObj = null;

		for (int i = 0; i < m_mapObjs.Count; ++i)
		{
			MapObj mapObj = m_mapObjs[i];
			
			// A destroyed tracked object compares equal to null in Unity. Its entry is skipped but
			// stays in the list.
			if (null == mapObj.transform)
			{
				continue;
			}
			
			if (mapObj.obj.activeInHierarchy != mapObj.transform.gameObject.activeInHierarchy)
			{
				mapObj.obj.SetActive(mapObj.transform.gameObject.activeInHierarchy);
			}
			
			if (mapObj.obj.activeInHierarchy)
			{
				// Map position is (world + offset) * objPosScale on X and Z, with the icon's depth
				// as Y.
				mapObj.obj.transform.localPosition = new Vector3((mapObj.transform.position.x + objPosOffsetX) * objPosScale, 
				                                                 mapObj.depth, 
				                                                 (mapObj.transform.position.z + objPosOffsetZ) * objPosScale);
				if (mapObj.rotatable)
				{
					mapObj.obj.transform.rotation = mapObj.transform.rotation;
				}
				
				// When several Hero icons are active, the last one in the list drives the camera.
				if (mapObj.icon == Icon.Hero)
				{
					heroObj = mapObj;
				}
			}
		}

		UpdateCamera(heroObj);
	}
}
}
