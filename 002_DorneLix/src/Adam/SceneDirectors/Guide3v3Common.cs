/*
 * Base class for the 3v3 guide steps. It gives them lookups of scene widgets, the camera system
 * and the battle panel, plus shared helpers. Each widget property searches the root on every
 * access and caches nothing. Pause switches input, battle timers and battlefield peace together,
 * and on resume it can keep the second monster spawnpoint's monsters peaceful. KillCollect and
 * KillEnd write KillNum to the player's kill label and to every teammate row of the kill board.
 */
using UnityEngine;


using DorneLix.Adam.SceneWidgets;

using DorneLix.Adam.XInput;

using System.Collections.Generic;

using DorneLix.UI;

using DorneLix.UI.Battle;



namespace DorneLix.Adam.SceneDirectors {
	public abstract class Guide3v3Common : SceneGuide {

		public abstract string rootGuideName {
			get;
		}

		protected Guide3v3Data data {
			get{
				return Guide3v3Data.Instance ;
			}
		}

		protected Root root {
			get { return SceneWidgetManager.Instance.root; }
		}

		protected ConflictZone2 conflictZone2 {
			get { return root.FindWidget<ConflictZone2>(); }
		}

		protected PlayerSpawnpoint minePlayerSpawnPoint
		{
			// Takes the first PlayerSpawnpoint found and throws if the list is empty.
			get { return root.FindWidgets<PlayerSpawnpoint>()[0]; }
		}

		protected CollectableResourceManager collectResourceManager {
			get { return root.FindWidget<CollectableResourceManager>(); }
		}

		protected PlayerGrowableSkillSummon growableSkillSummon {
				get{ return root.FindWidget<PlayerGrowableSkillSummon>() ;}
		}

		protected NeutralBoss3v3 neutralBoss
		{
			get{ return root.FindWidget<NeutralBoss3v3>() ;}
		}

		protected RoutePoint routePoint
		{
			get{ return root.FindWidget<RoutePoint>() ;}
		}

		protected List<MonsterSpawnpoint> monsterPoints
		{
			get{ return root.FindWidgets<MonsterSpawnpoint>() ;}
		}

		/// <summary>
		/// Second monster spawnpoint in search order, or null when there are fewer than two. Each
		/// access runs the search twice.
		/// </summary>
		protected MonsterSpawnpoint ThreePlyersMsp {
			get{ 
				if(monsterPoints.Count > 1)
				{
					return monsterPoints[1] ;
				}else{
					return null ;
				}
			}
		}


		protected CameraSystem cameraSystem {
			get { return CameraManager.Instance.cameraSystem; }
		}

		protected BattleCzPanel2 czPanel2 {
			get { return UIManager.Instance.GetPanel<BattleCzPanel2>(); }
		}

		protected int KillNum
		{
			get;set ;
		}

		/// <summary>
		/// Activates the route point toward t, passing false as the second argument, or deactivates
		/// it. t is ignored when deactivating.
		/// </summary>
		protected void SetRoutePoint(bool active, Transform t = null)
		{
			if(active)
				routePoint.RActive(t, false)  ;
			else
				routePoint.RDeActive() ;
		}


		protected Rig FindRig(int id)
		{
			return root.FindRig(id);
		}


		protected Transform FindGameObject(string name)
		{
			return root.transform.FindChild(name) ;
		}


		/// <summary>
		/// Subscribes a hit handler that adds the reported damage back to hp when hurt is nonzero
		/// or hp is at or below 5% of max health. For example, 1000 health gives a threshold of 50.
		/// The subscription is not removed here.
		/// </summary>
		protected void CharacterNeverDie(Character c)
		{
			c.events.Subscribe(CharacterEvents.Event.OnBeHit, (t, p) =>
			{
				int damage = p[0] ;
				int hurt = p[2] ;
				if(hurt != 0 || c.status.hp <= (int)(c.attr.GetAttr(Attr.Health) * 0.05f))
				{
					c.status.IncHp(damage, null) ;
				}
			});
		}

		/// <summary>
		/// val true freezes input, timers and the battlefield, and false restores them. stopmonster
		/// matters only on resume: Pause(false, true) sets peace on the monsters the second
		/// spawnpoint holds at that moment.
		/// </summary>
		protected void Pause(bool val, bool stopmonster = false)
		{
			InputSystem.enabled = !val ;
			BattleTimeManager.Instance.pauseTimers = val ;
			BattlefieldManager.Instance.Peace(val) ;

			if(!val && (stopmonster && ThreePlyersMsp != null))
			{
				for(int i = 0 ; i < ThreePlyersMsp.monsters.Count ; i++)
				{
					ThreePlyersMsp.monsters[i].status.peace = true ;
				}
			}
		}

		/// <summary>
		/// Rig event handler that adds one to KillNum per event and mirrors the count to the
		/// labels. It expects every teammate grid child to carry a BattlePlayerKds.
		/// </summary>
		protected void KillCollect(Rig sourceRig, Rig.Event e, params object[] p)
		{

			KillNum++ ;
			czPanel2.kds.killLabel.text = KillNum.ToString() ;
			var grid = czPanel2.kdsBoard.teammatesGrid ;
			for (int i = 0; i < grid.transform.childCount; i++) {
				var child = grid.transform.GetChild (i); 
				var kds = child.GetComponent <BattlePlayerKds>();
				kds.kds.killLabel.text = KillNum.ToString() ;
			}
		}


		/// <summary>
		/// Sets the count directly to 4 instead of incrementing it, then updates the same labels as
		/// KillCollect.
		/// </summary>
		protected void KillEnd()
		{
			KillNum = 4 ;
			czPanel2.kds.killLabel.text = KillNum.ToString() ;
			var grid = czPanel2.kdsBoard.teammatesGrid ;
			for (int i = 0; i < grid.transform.childCount; i++) {
				var child = grid.transform.GetChild (i); 
				var kds = child.GetComponent <BattlePlayerKds>();
				kds.kds.killLabel.text = KillNum.ToString() ;
			}
		}

	}
}
