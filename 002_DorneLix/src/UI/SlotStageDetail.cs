/*
 * Two scroll-list slot types. SlotStageDetail shows one award square created once from a template.
 * SlotStageFail shows a function name and icon that jumps to that function and closes the combat
 * power warning panel.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.Table;

namespace  DorneLix.UI
{
	public class SlotStageDetailData
	{
		public GridAward.AwardInfo awardInfo;
	}
	
	public class SlotStageDetail : SlotTypeBase
	{
		
		private GridAwardSquare award;
		
		/// <summary>
		/// Creates the award square only on the first call; later calls keep it. The drag component
		/// lets a drag that starts on the award scroll the list.
		/// </summary>
		public void SetupPrefabGameObject(GameObject gridAwardTemplate)
		{
			if (award == null)
			{
				award = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, transform).GetComponent<GridAwardSquare>();
				if(award == null)
				{
					return;
				}
				award.SetDetailClick();
				if (award.gameObject.GetComponent<UIDragScrollView>() == null)
				{
					award.gameObject.AddComponent<UIDragScrollView>();
				}
			}
		}
		
		public SlotStageDetailData stageDetailDataData
		{
			get { return this.GridData as SlotStageDetailData; }
		}
		
		/// <summary>
		/// Data of another type binds null and returns false without hiding the slot. An instance
		/// with a null awardInfo still shows the slot.
		/// </summary>
		public override bool BindData (object data)
		{
			this.GridData = data as SlotStageDetailData;
			if (this.stageDetailDataData != null)
			{
				gameObject.SetActive(true);
				RefreshData();
				return true;
			}
			return false;
		}
		
		private void RefreshData()
		{
			if (award != null)
			{
				award.BindData(stageDetailDataData.awardInfo);
			}
		}
	}
	
	public class SlotStageFail : SlotTypeBase
	{
		public UILabel lb_function_name;
		public TexturePoint tx_function_jump;
		public GameObject red_point;
		/// <summary>
		/// Set before BindData, which copies it onto the red point.
		/// </summary>
		[HideInInspector] public bool has_red = false;

		private LineUpType mLineupType;//进入lineup类型

		public override bool Valid
		{
			get { return GridData != null && this.record != null; }
		}

		FunctionConfigRecord record
		{
			get { return this.GridData as FunctionConfigRecord; }
		}

		public void SetupPrefabGameObject()
		{
			mLineupType = LineUpType.SlotStageFail;
			// Falls back to the SlotStageFail lineup when there is no battle config.
			if(BattleSceneManager.Instance.battleConfig != null)
			{
				mLineupType = BattleSceneManager.Instance.battleConfig.lineupType;
			}
			UIEventListener.Get(this.tx_function_jump.gameObject).onClick += OnJumpClick;
		}

		private void OnJumpClick(GameObject go)
		{
			HyperlinkSystem.FuncJump.DoJumpFunctionTable((FunctionID)record.id, mLineupType);
			UIManager.Instance.ClosePanel<CombatPowerWarningPanel>();
		}

		/// <summary>
		/// Invalid data hides only the jump icon; the slot keeps its active state and its previous
		/// name text.
		/// </summary>
		public override bool BindData (object data)
		{
			this.GridData = data;
			if (this.Valid)
			{
				lb_function_name.text = Table.StringTable.getValue(this.record.name);
				tx_function_jump.SetIcon(this.record.icon);
				this.gameObject.SetActive(true);
			}
			
			this.tx_function_jump.gameObject.SetActive(this.Valid);
			red_point.SetActive(has_red);
			return this.Valid;
		}

	}
}
