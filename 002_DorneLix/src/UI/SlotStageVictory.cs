/*
 * Shows up to four stage-clear reward slots and animates the labels that mark where extra rewards
 * came from. SetupPrefabGameObject must run first, because it sets the slot template and sizes the
 * arrays. BindData then fills the slots and calls Refresh. Refresh wraps each labelled slot in a
 * tween holder and stores it in tfs. PlayExtraAwardAnim later plays the tweens on those holders
 * one after another.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Locale;

namespace DorneLix.UI {
	public class SlotStageVictory : SlotTypeBase {
		/// <summary>
		/// Yields null when GridData holds anything other than a list of StageResultAward.
		/// </summary>
		public System.Collections.Generic.List<proto.StageResultAward> ResultAward {
			get {
				return GridData as System.Collections.Generic.List<proto.StageResultAward>;
			}
		}

		#region Fields
		public Transform[] award_pos_;
		public UILabel[] extra_des_;
		public GameObject tween_template;
		public GameObject effect;
		public GameObject[] noneBg;

		/// <summary>
		/// Slot components are created lazily by BindData and kept for reuse on later binds.
		/// </summary>
		private GridAwardSquare[] award_;
		private GameObject grid_award_template;
		/// <summary>
		/// Tween holders, one per label index; filled by Refresh only for slots whose label is
		/// shown outside forced guide.
		/// </summary>
		private Transform[] tfs;
		private GameObject[] effectList;

		public bool mIsShowHint = false;
		public GameObject MaterialHintGo;
		public UILabel MaterialHintDes;

		public System.Action<bool, Transform> showHintCallback;

		#endregion
		
		/// <summary>
		/// Sizes award_ from award_pos_, and tfs and effectList from extra_des_, so BindData cannot
		/// run before this call.
		/// </summary>
		public void SetupPrefabGameObject(GameObject gridAward) {
			grid_award_template = gridAward;
			award_ = new GridAwardSquare[award_pos_.Length];
			tfs = new Transform[extra_des_.Length];
			effectList = new GameObject[extra_des_.Length];
		}

		public void SetDetailClick() {
			for(int i = 0; i < award_pos_.Length; i++) {
				if(award_[i] != null) {
					award_[i].SetDetailClick();
				}
			}
		}

		public override bool Valid {
			get { return GridData != null; }
		}
		
		public override bool BindData(object data) {
			GridData = data;
			if(MaterialHintGo != null){
				MaterialHintGo.SetActive(false);
			}
			// Always walks four slots, so award_pos_ and noneBg need at least four entries; slots
			// past the list count are bound to null.
			for(int i = 0; i < 4; ++i) {
				if(award_[i] == null) {
					award_[i] = UICommon.InstantiatePrefabToHolder(grid_award_template,award_pos_[i]).GetComponent<GridAwardSquare>();
				}
				GridAward.AwardInfo data_item = null;
				if(i < ResultAward.Count) {
					data_item = new GridAward.AwardInfo(ResultAward[i].type,ResultAward[i].id,ResultAward[i].num,ResultAward[i].score);
				}
				award_[i].ShowTips = true;
				award_[i].BindData(data_item);
				noneBg[i].gameObject.SetActive(data_item != null);
				// Adds the drag-scroll component once, so repeated binds do not stack copies.
				if(award_[i].GetComponent<UIDragScrollView>() == null){ 
					award_[i].gameObject.AddComponent<UIDragScrollView>();
				}
				
				// The hint fires only for the slot whose item id matches the hyper-jump item; the
				// callback gets true when the owned count is at least the required count, e.g.
				// owning 3 of 5 gives false.
				if(mIsShowHint && data_item != null && StageManager.Instance.mMaterialHyperJumpData.itemId == data_item.id){
					int num = ItemManager.Instance.GetPropItemCountByID(data_item.id);
					bool canHyperJump = num >= StageManager.Instance.mMaterialHyperJumpData.itemCnt;
					if(showHintCallback != null)showHintCallback(canHyperJump, award_[i].transform);
				}
			}
			Refresh();
			return false;
		}

		
		/// <summary>
		/// Coroutine that reveals labels in order, waiting 0.4 seconds after each tween; the sound
		/// still plays under forced guide, where no tweens run.
		/// </summary>
		public IEnumerator PlayExtraAwardAnim() {
			bool guide = GuideManager.Instance.IfForceGuideProcessing;
			for(int i = 0; i < extra_des_.Length; i++) {
				if(extra_des_[i].gameObject.activeSelf) {
					if(!guide) {
						var tfsComponent = tfs[i].GetComponents<UITweener>();
						for(int j = 0; j < tfsComponent.Length; j++) {
							tfsComponent[j].ResetToBeginning();
							tfsComponent[j].PlayForward();
						}
						yield return new WaitForSeconds(.4f);
						if(noneBg[i].gameObject.activeSelf) {
							noneBg[i].gameObject.SetActive(false);
						}
					}
					UISound.Play(10006);
				}
			}
		}

		private void Refresh() {
			if(Valid) {
				gameObject.SetActive(true);
				for(int i = 0; i < award_pos_.Length; ++i) {
					award_pos_[i].gameObject.SetActive(true);
					if(ResultAward.Count > i) {
						// Source values 1 to 4 pick stage_award_source entries 0 to 3; any other
						// value hides the label.
						if(ResultAward[i].source == 1) {
							extra_des_[i].gameObject.SetActive(true);
							extra_des_[i].text = Text.stage_award_source[0];
						} else if(ResultAward[i].source == 2) {
							extra_des_[i].gameObject.SetActive(true);
							extra_des_[i].text = Text.stage_award_source[1];
						} else if(ResultAward[i].source == 3) {
							extra_des_[i].gameObject.SetActive(true);
							extra_des_[i].text = Text.stage_award_source[2];
						} else if(ResultAward[i].source == 4) {
							extra_des_[i].gameObject.SetActive(true);
							extra_des_[i].text = Text.stage_award_source[3];
						} else {
							extra_des_[i].gameObject.SetActive(false);
						}
						
						if(extra_des_[i].gameObject.activeSelf && !GuideManager.Instance.IfForceGuideProcessing) {
							Transform parent = UICommon.InstantiatePrefabToHolder(tween_template,award_pos_[i]).transform;
							// The holder stays inactive while the label and slot are reparented
							// into it, then is switched back on.
							parent.gameObject.SetActive(false);
							extra_des_[i].transform.parent = parent;
							award_[i].transform.parent = parent;
							tfs[i] = parent;
							parent.gameObject.SetActive(true);
						}
						
					} else {
						extra_des_[i].gameObject.SetActive(false);
					}
				}
			}
		}
	}
}
