/*
 * Defines three battle gameplay setups, each run as an Initialize coroutine, a per-frame Update
 * and a Destroy teardown, and saved through Serialize into a protobuf message of the same name.
 * The first two restore that state through a private Deserialize. PreloadPanels loads the UI
 * panels named in its list and unloads them on teardown. PvpSetup locks camera and partner
 * control, then adjusts every player's heroes once heroes are ready. WorldBossSetup only sets a
 * battlefield lock flag.
 */
namespace DorneLix.Adam.BattleGameplayNS
{
	using System;
	using DorneLix;
	using DorneLix.Rain;
	using DorneLix.Adam.Motion;
	using DorneLix.Adam;
	using UnityEngine;
	using DorneLix.UI;
	using System.Collections;
	using System.Collections.Generic;
	using ProtoBuf;
	
	// 战场环境，比如预先加载战场界面
	public class PreloadPanels : IBattleGameplay
	{
		/// <summary>
		/// Registry of preloadable panel types; names in preloadPanels that match none of these
		/// full type names are skipped silently.
		/// </summary>
		public static List<Type> preloadPanelTypes;
		
		static PreloadPanels()
		{
			List<Type> types = new List<Type>();
			types.Add(typeof(DorneLix.UI.Battle.BattlePanel));
			types.Add(typeof(WaitSyncPanel));
			types.Add(typeof(BattleChatPanel));
			types.Add(typeof(DorneLix.UI.Battle.BattleArenaPanel));
			types.Add(typeof(DorneLix.UI.Battle.BattleCzPanel2));
			types.Add(typeof(DorneLix.UI.Battle.BattleKillNotify));
			preloadPanelTypes = types;
		}
		
		/// <summary>
		/// Full type names restored by Deserialize; their order sets the load order.
		/// </summary>
		public List<string> preloadPanels = new List<string>();
		
		List<Panel> mPanels = new List<Panel>();
		
		public IEnumerator Initialize()
		{
			for(int i = 0; i < preloadPanels.Count; i++)
			{
				// Find returns null when no registered type has exactly this full name.
				Type type = preloadPanelTypes.Find((v)=> {return 0 == string.Compare(v.FullName, preloadPanels[i]);} );
				if(null != type)
				{
					PanelCollection.PanelInfo info = PanelCollection.Instance.GetPanelInfo(type);
					// Clearing sceneDestroy keeps the panel from being destroyed with the scene;
					// panels without info still load.
					if(null != info)
						info.sceneDestroy = false;
					
					UIManager ui = UIManager.Instance;
					// Waiting on each coroutine loads panels one at a time, and the callback
					// records each panel so Destroy can unload it.
					yield return ui.StartCoroutine(ui.AsyncGetPanel(type, (p) => {mPanels.Add(p);}, false, false));
				}
			}
		}
		
		public void Update()
		{
		}
		
		public void Destroy()
		{	
			for(int i = 0; i < mPanels.Count; i++)
				UIManager.Instance.UnLoadPanel(mPanels[i]);
				
			// Clearing the list stops a repeated Destroy from unloading the same panels again.
			mPanels.Clear();
		}
		
		public ProtoBuf.IExtensible Serialize()
		{
			bs.PreloadPanels ret = new bs.PreloadPanels();
			ret.panels.AddRange(preloadPanels);
			return ret;
		}
		
		void Deserialize(bs.PreloadPanels data)
		{
			preloadPanels = new List<string>(data.panels);
		}
	}
	
	// 竞技战场环境
	public class PvpSetup : IBattleGameplay
	{
		/// <summary>
		/// Outline colors for allies and enemies of the local player, stored as packed ints when
		/// serialized.
		/// </summary>
		public Color friendlyColor = new Color(0, 0.5f, 1);
		public Color hostileColor = Color.red;
		public IEnumerator Initialize()
		{
			// Hero changes wait for this event; the handler unsubscribes itself after one run, and
			// Destroy unsubscribes in case it never fired.
			GameEvent.Subscribe(GameEvent.HeroReady, OnHeroReady);
            var cam = CameraSystem.Instance;
            cam.axis.disableManual = true;
			BattlefieldManager.Instance.lockPartner = true;
			yield break;
		}

        public void Update()
        {
        }

        public void Destroy()
		{
            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
			var cam = CameraSystem.Instance;
			cam.axis.disableManual = false;
        }
		
		public ProtoBuf.IExtensible Serialize()
		{
			return new bs.PvpSetup()
			{
				friendly_color = friendlyColor.ToInt32(),
				hostile_color = hostileColor.ToInt32()
			};
		}
		
		void Deserialize(bs.PvpSetup data)
		{
			friendlyColor = ColorExt.FromInt32(data.friendly_color);
			hostileColor = ColorExt.FromInt32(data.hostile_color);
		}
		
		void OnHeroReady(int e, object[] p)
		{
			// Every player, the local one included, loses hero switching and keeps status bars
			// shown; outline and effect changes skip the local player.
			BattlePlayer localPlayer = BattleGameplay.localPlayer;
			BattleGameplay.players.ForEach((BattlePlayer player) => {
				player.disableSwitch = true;
				SetupLineColor(player, localPlayer);
				DisableTeammateSkillVfx(player, localPlayer);
				AlwayShowStatusBar(player);
			});
			
			GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
		}
		
		void SetupLineColor(BattlePlayer player, BattlePlayer localPlayer)
		{
			if(player != localPlayer)
			{
				Color lc;
				// Players that Relation.Is reports for flag 1 get the friendly color, all others
				// the hostile one.
				if(Relation.Is(localPlayer.camp, player.camp, 1))
					lc = friendlyColor;
				else
					lc = hostileColor;
					
				player.heros.ForEach((hero) => {
					hero.mats.ForEach((mat) => {
						mat.SetColor("_LineColor", lc);
						// Applied to every material of each of the player's heroes, with a fixed
						// outline width of 2.
						mat.SetFloat("_Outline_Width", 2);
					});
				});
			}
		}
		
		void DisableTeammateSkillVfx(BattlePlayer player, BattlePlayer localPlayer)
		{
			if(player != localPlayer)
			{
				// Only players that pass this check have the effects of the three listed skill
				// types switched off.
				if(Relation.Is(player.camp, localPlayer.camp, 1))
				{
					player.heros.ForEach((hero) => {
						DisableSkillVfx(hero, Skill.Type.ActiveSkill);
						DisableSkillVfx(hero, Skill.Type.AsstSkill);
						DisableSkillVfx(hero, Skill.Type.BufSkill);
					});
				}
			}
		}
		
		void DisableSkillVfx(Character hero, Skill.Type type)
		{
			hero.skill.GetSkills(type).ForEach((s) => {
				// Effects are disabled, not removed, so the skills still run without their
				// visuals.
				Effect[] effects = s.motionNode.GetNodeComponents<Effect>();
                Array.ForEach(effects, (e) => { e.enabled = false; });
            });
		}
		
		void AlwayShowStatusBar(BattlePlayer player)
		{
			player.heros.ForEach((hero) => {
				hero.indicator.statusBar.infoFader.alwaysShow = true;
			});
		}
	}
	
	public class WorldBossSetup : IBattleGameplay
	{
		public void Destroy()
		{
		}
	
		public IEnumerator Initialize()
		{
			// No state is kept, so Serialize returns null.
			BattlefieldManager.Instance.lockPartner2 = true;
			yield break;
		}
		
		public ProtoBuf.IExtensible Serialize()
		{
			return null;
		}
		
		public void Update()
		{
		}
	}
}
