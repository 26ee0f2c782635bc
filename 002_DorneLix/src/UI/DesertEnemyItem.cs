/*
 * Shows one desert island enemy entry: BindData fills its name, frame and hero icon from a
 * DesertIslandEnemyInfo, and Init hooks the item's click to ChanllengeClick and stores the owning
 * DesertIslandPanel. Init must run before any click, because the click handler uses that panel.
 * Only the entry that matches DesertIslandManager's current EnemyLineUp stays in color and can
 * open DuelPreparePanel; all other entries are grayed out with the win marker shown.
 */
using DorneLix;
using DorneLix.Network;
using DorneLix.UI;
using DorneLix.Locale;

using proto;

using UnityEngine;
namespace DorneLix.UI {
	public class DesertEnemyItem : MonoBehaviour {
		public UISprite sp_frame; 
		public UILabel lb_name;
		public GameObject obj_win;
		public TexturePoint tp_point;
		
		float lastTime = 0;
		
		proto.DesertIslandEnemyInfo now_info;
		public void BindData (proto.DesertIslandEnemyInfo info) {
			if (info != null) {
				this.gameObject.SetActive (true);
				now_info = info;
				if(now_info.show_hero == null) {
					return;
				}
				
				lb_name.text = info.name;
				
				table.HeroRecord hr = TableManager.Instance.hero_.GetRecord(info.show_hero.id);
				if(hr == null) {
					return;
				}
				// blWin is true when no enemy lineup is set or when it is a different object from
				// info (a reference comparison), so every other entry is treated as won.
				bool blWin = DesertIslandManager.Instance.EnemyLineUp == null || (DesertIslandManager.Instance.EnemyLineUp != null && DesertIslandManager.Instance.EnemyLineUp != info);
				
				obj_win.SetActive (blWin);
				sp_frame.color = blWin? DorneLix.UI.UICommon.GrayPicColor : DorneLix.UI.UICommon.ColorPicColor;
				tp_point.color = blWin ? UICommon.GrayPicColor : UICommon.ColorPicColor;
				tp_point.SetIcon( hr.icon, false, true);
			}
		}
		
		public void ChanllengeClick (GameObject go) {
			if (obj_win.activeInHierarchy) {
				return;
			}
			
			panel.InitLineUp();
			
			// Clicks that come within 0.2 seconds of the last accepted one are dropped, but
			// InitLineUp above has already run for them.
			if(Time.time - lastTime < .2f ) {
				return ;
			}
			lastTime = Time.time;
			
			UIManager.Instance.OpenPanel<DuelPreparePanel>(DuelPrepare.PrepareForDesertIsland.name, panel.lineupAdjust, LineUpType.DesertStayArea, panel.deadHero);
			
		}
		private DesertIslandPanel panel;
		public void Init(DesertIslandPanel p){
			UIEventListener.Get (this.gameObject).onClick =ChanllengeClick;
			this.panel = p;
		}
	}
}
