/*
 * Displays one incoming friend request. SetupPrefabGameObject clones the hero icon once and lets
 * it drag-scroll the list. BindData then looks the applicant up in the basic user cache and fills
 * the name, level and power. When the applicant is already in the friend list, the accept button
 * is swapped for an already-added marker. The owning panel assigns the button handlers.
 */
using UnityEngine;

namespace DorneLix.UI
{
	class SlotFriendsApply : SlotTypeBase {
				public Transform holder_script_grid_main_hero;	//英雄图标框
				[HideInInspector]
				public GridMainHeroSquare script_grid_main_hero;	//英雄图标配置组件
				public UILabel script_name; //名字
				public UILabel script_level;  //等级
				public UILabel script_combat_power;     //战力
				public GameObject get_btn;   //添加好友按钮
				public GameObject delect_btn;//删除好友按钮
				public GameObject get_yet_btn; //好友已添加按钮

				public UIEventListener.VoidDelegate  OnGetBtnClick{
			set{
				UIEventListener.Get(get_btn).onClick=value;
			}
				}
				public UIEventListener.VoidDelegate OnDelectBtnClick{
			set{
				UIEventListener.Get(delect_btn).onClick=value;
			}
				}
		public proto.FriendApplyInfo  Data{
			get{
				return GridData as proto.FriendApplyInfo;
			}
		}
		public override UIWidget ElementBG {
			get {
				return this.GetComponent<UIWidget>();
			}
		}
		public void SetupPrefabGameObject(GameObject template_grid_item){
			// The null check makes repeated setup calls reuse the existing icon instead of cloning
			// another.
			if(script_grid_main_hero==null){
				script_grid_main_hero=UICommon.InstantiatePrefabToHolder(template_grid_item,holder_script_grid_main_hero,0.7f).GetComponent<GridMainHeroSquare>();
				// Adding UIDragScrollView lets drags that start on the icon move the surrounding
				// scroll view.
				if(script_grid_main_hero.GetComponent<UIDragScrollView>()==null){
					script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
				}
			}

		}

				public override bool BindData(object data){
						GridData = data;
			get_btn.SetActive(true);
			get_yet_btn.SetActive(false);
						if(Data!=null){
								gameObject.SetActive(true);
								ShowDate(Data);
								return true;
						}else{
								gameObject.SetActive(false);
						return false;
						}
				}
		public void ShowDate(proto.FriendApplyInfo friendApplyInfo){
			proto.BasicUserInfo _basicUserInfo=BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUT_ZIPPED,friendApplyInfo.guid);
			if(_basicUserInfo == null)
			{
				gameObject.SetActive(false);
				return;
			}
			if(script_grid_main_hero!=null){
				script_grid_main_hero.BindData(_basicUserInfo);
			}

			this.script_name.text= _basicUserInfo.name;
			script_level.text = string.Format("Lv.{0}",_basicUserInfo.level);
			script_combat_power.text =_basicUserInfo.combat_power.ToString();
			// The object name is a fixed constant minus create_time, so later requests get
			// numerically smaller names.
			this.gameObject.name=(1000000000000-friendApplyInfo.create_time).ToString();
			gameObject.SetActive (true);
			get_btn.SetActive(true);
			get_yet_btn.SetActive(false);
			// Every friend is scanned, and a matching guid replaces the accept button with the
			// already-added one.
			foreach( proto.FriendInfo item in FriendManager.Instance.Friends){
				if(item.guid==friendApplyInfo.guid){
					get_btn.SetActive(false);
					get_yet_btn.SetActive(true);
				}
			}
		}

	}
}
