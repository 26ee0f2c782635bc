/*
 * Shows a ring of action buttons over a tapped home building and turns each press into a panel,
 * popup or building request. ShowTips first hides every button. It then re-enables the ones that
 * fit the building's state, lays out the visible ones by count and replays their tweens. It also
 * caches the building index, id and diamond cost that the click handlers read later. Every click
 * handler calls Close first, which runs the close callback and hides this object. IsBuildingQueue
 * is a one-shot flag, set from outside, that makes the next ShowTips showing an upgrade button
 * play the upgrade effect.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
using table;
using proto;
using DorneLix.UI;
using Locale = DorneLix.Locale;
using Table = DorneLix.Table;
public class BuildingTips : MonoBehaviour
{
	public delegate void CloseDelegate();
	public GameObject upgradeBtn;
	public GameObject speedUpBtn;
	public GameObject completeBtn;
	public GameObject enterBtn;
    public GameObject enterBtnRed;
	public GameObject removeBtn;
	public GameObject freeSpeedUpBtn;
	public GameObject tipsBox;
	public TweenScale rink_tween_scale;
	public TweenScale button_tween_scale;
    public EffectPoint upgradeEffect;
	public UILabel nameDiamonText;
	public GameObject diamon;
	/// <summary>
	/// Kept across calls: ShowTips replaces it only when given a non-null delegate, so a later call
	/// without one still runs the earlier callback on close.
	/// </summary>
	public CloseDelegate closeDelegate;

    /// <summary>
    /// Alpha tweens of every child of button_tween_scale, gathered once in Awake; ShowTips replays
    /// only those whose objects are active.
    /// </summary>
    private List<TweenAlpha> buttons_tween_alpha = new List<TweenAlpha>();
	/// <summary>
	/// Local positions for two and three visible buttons; a single button uses the middle entry of
	/// the three-slot layout.
	/// </summary>
	private Vector3[] buttons_pos_two = new Vector3[]{new Vector3(-98,0,0),new Vector3(98,0,0)};
    private Vector3[] buttons_pos_three = new Vector3[] { new Vector3(-80, -65, 0), new Vector3(0, 90, 0), new Vector3(80, -65, 0) };
	private List<GameObject> show_btn_list = new List<GameObject>();
	private int building_index;
	private int building_id;
	private int need_diamond;
	private bool isOnClickBuildingQueue = false;

	public bool IsBuildingQueue { get { return isOnClickBuildingQueue; } set { isOnClickBuildingQueue = value; } }

	void Awake()
	{
        upgradeEffect.ShowEffect = false;
		UIEventListener.Get(tipsBox).onClick = CloseClick;
		UIEventListener.Get(tipsBox).onDrag = OnDragBox;
		UIEventListener.Get(upgradeBtn).onClick = OnUpgradeBtnClick;
		UIEventListener.Get(speedUpBtn).onClick = OnSpeedUpBtnClick;
		UIEventListener.Get(completeBtn).onClick = OnCompleteBtnClick;
		UIEventListener.Get(enterBtn).onClick = OnEnterBtnClick;
		UIEventListener.Get(removeBtn).onClick = OnRemoveBtnClick;
		UIEventListener.Get(freeSpeedUpBtn).onClick = OnFreeSpeedUpBtnClick;

		for (int i = 0; i < button_tween_scale.transform.childCount; i++)
		{
            buttons_tween_alpha.Add(button_tween_scale.transform.GetChild(i).GetComponent<TweenAlpha>());
		}
	}

	protected void OnDragBox(GameObject go, Vector2 delta)
	{
		Close();
	}

	void CloseClick(GameObject go)
	{
		Close();
	}

	void Close()
	{
		if (closeDelegate != null)
		{
            closeDelegate();
		}
		this.gameObject.SetActive(false);
	}

	public void ShowTips(HomeBuildingItem item, CloseDelegate close_delegate = null)
	{
		if (close_delegate != null)
		{
			closeDelegate = close_delegate;
		}
		upgradeBtn.SetActive(false);
		speedUpBtn.SetActive(false);
		completeBtn.SetActive(false);
		enterBtn.SetActive(false);
        removeBtn.SetActive(false);
		freeSpeedUpBtn.SetActive(false);
		this.gameObject.SetActive(true);

		rink_tween_scale.ResetToBeginning();
		rink_tween_scale.PlayForward();
		button_tween_scale.ResetToBeginning();
		button_tween_scale.PlayForward();
		building_id = item.BuildIngId;
		building_index = item.BuildPosIndex;
        // Computed once per ShowTips from the remaining upgrade time and reused by the completion
        // popup; zero or less selects the free speed-up button below instead of the paid one.
        need_diamond = ComplentNeedDiamondNum(item.Data.UpgradRemainingTime);
		show_btn_list.Clear();
		HomeBuildingType type = (HomeBuildingType)item.Data.BuildType;
		// Only FREE and BEING_BUILT add buttons; any other state leaves the list empty and every
		// button disabled above stays hidden.
		switch(item.BuildState)
		{
            case BuildingState.FREE:
                upgradeBtn.SetActive(true);
				show_btn_list.Add(upgradeBtn);
				SetEnterBtnShow(type, item.Data.Level);
                if (item.Data.BuildCanDestory == 1)
                {
                    removeBtn.SetActive(true);
                    show_btn_list.Add(removeBtn);
                }
                else
                {
                    removeBtn.SetActive(false);
                }
				break;
            case BuildingState.BEING_BUILT:
				if (need_diamond <= 0)
				{
					freeSpeedUpBtn.gameObject.SetActive(true);
					show_btn_list.Add(freeSpeedUpBtn);
				}
				else
				{
					speedUpBtn.gameObject.SetActive(true);
					show_btn_list.Add(speedUpBtn);
				}
				completeBtn.gameObject.SetActive(true);
				show_btn_list.Add(completeBtn);
				SetEnterBtnShow(type, item.Data.Level);
				break;    	
		}
		this.gameObject.transform.position = item.transform.position;
        tipsBox.transform.localPosition = new Vector3(0, -45, 0);
		tipsBox.SetActive(true);
		nameDiamonText.text = need_diamond.ToString();
		// FREE yields one to three buttons (upgrade, plus enter and remove when allowed) and
		// BEING_BUILT two or three, so these branches cover each count either state produces; e.g.
		// a FREE warehouse that can't be removed gets upgrade and enter at the two-slot positions.
		if (show_btn_list.Count == 1)
		{
			show_btn_list[0].transform.localPosition = buttons_pos_three[1];
		}
		else if (show_btn_list.Count == buttons_pos_two.Length)
		{
			for (int i = 0; i < show_btn_list.Count; i++)
			{
				show_btn_list[i].transform.localPosition = buttons_pos_two[i];
			}
		}
		else if (show_btn_list.Count == buttons_pos_three.Length)
		{
			for (int i = 0; i < show_btn_list.Count; i++)
			{
				show_btn_list[i].transform.localPosition = buttons_pos_three[i];
			}
		}

		for (int i = 0; i < buttons_tween_alpha.Count; i++)
		{
			if (buttons_tween_alpha[i].gameObject.activeSelf == true)
			{
                buttons_tween_alpha[i].ResetToBeginning();
                buttons_tween_alpha[i].PlayForward();
			}
		}

        // The red marker only updates while the enter button is visible; otherwise it keeps its
        // last state.
        if (enterBtn.activeSelf)
        {
            enterBtnRed.SetActive(item.IsCanExpedition());
        }

        // The flag is cleared as soon as it is used, so the effect plays on one opening only;
        // every other opening turns it off.
        if (upgradeBtn.activeSelf && IsBuildingQueue)
        {
            IsBuildingQueue = false;
            upgradeEffect.ShowEffect = true;
        }
        else
        {
            upgradeEffect.ShowEffect = false;
        }
    }

	public void OnUpgradeBtnClick(GameObject go)
	{
		Close();
		UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeBuildingUpgradPanel>(p =>
		{
			((HomeBuildingUpgradPanel)p).Open(building_index, building_id);
		}));
	}

	public void OnSpeedUpBtnClick(GameObject go)
	{
		Close();
		if (HomeManager.Instance.IsHaveHomeProp(HomePropFilter.HomePropFilterType.SpeedUp))
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeUsePropPanel>(p =>
			{
				((HomeUsePropPanel)p).Open(HomePropFilter.HomePropFilterType.SpeedUp, building_id, building_index);
			}));
		}
		else
		{
			// With no speed-up item owned, the purchase id comes from the global constants record
			// and is handed to the not-enough panel.
			table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
			int purchaseId = record.r_int[25];
            UIManager.Instance.OpenNeedNotEnoughPanel(purchaseId, AwardType.ITEM, 0, 0);
		}
	}

	public void OnCompleteBtnClick(GameObject go)
	{
		Close();
		// The Cancel callback does nothing and the OK callback sends the complete-build request;
		// both read building_index and building_id when pressed, and the message shows
		// need_diamond from the last ShowTips.
		List<PopupWindowPanel.BtnSetup> setup_list = new List<PopupWindowPanel.BtnSetup>();
		setup_list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate(GameObject go_)
			{
				return;
			}
			));
		setup_list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate(GameObject obj)
			{
			    HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(building_index, HomeBuildingOperType.COMPLETE_BUILD, building_id);
				return;
			}
			));

		UIManager.Instance.PopupWindow(null, string.Format(Table.StringTable.getValue("D_HOME_BUILDING_TIPS_02"), need_diamond), setup_list);
	}

	public void OnEnterBtnClick(GameObject go)
	{
		Close();
		HomeManager.Instance.Jump(building_index);
	}

	public void OnRemoveBtnClick(GameObject go)
	{
		Close();
        // Building data is fetched at click time; the preview panel's confirm callback sends the
        // destroy request and then hides that panel.
        HomeBuildingProxy proxy = HomeManager.Instance.GetBuildingData(building_index);
		UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeRewardPreviewPanel>(p =>
            {
                ((HomeRewardPreviewPanel)p).Open(proxy.BuildLevelId, proxy.Level, delegate(GameObject obj)
                {
                    HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(building_index, HomeBuildingOperType.DESROY_BUILD, building_id);
                    p.Show = false;
                });
            }));
	}

    /// <summary>
    /// Sent without a prompt because this button only appears when the computed cost is zero or
    /// less.
    /// </summary>
    private void OnFreeSpeedUpBtnClick(GameObject go)
    {
        Close();
        HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(building_index, HomeBuildingOperType.COMPLETE_BUILD, building_id);
    }

	/// <summary>
	/// Returns 0 while left_time is at most time_free * 60, otherwise left_time divided by
	/// time_per_diamond, rounded up. Example: left_time 700 and time_free 10 give 700 &gt; 600, so
	/// a cost applies; time_per_diamond 60 gives 700 / 60 = 11.67, rounded up to 12.
	/// </summary>
	public int ComplentNeedDiamondNum(double left_time)
	{
        table.GlobalRecord global_record = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
        int time_per_diamond = global_record.r_int[8];
        int time_free = global_record.r_int[0];
        if (left_time <= time_free * 60)
            return 0;

        //每多1秒不足1分钱时，按1分钱计算。
        double factor =  System.Math.Ceiling(left_time / time_per_diamond);
        // factor is already whole, so the second ceiling changes nothing; the
        // decimal-to-string-to-int chain only turns it into an int.
        return int.Parse(System.Math.Ceiling( System.Convert.ToDecimal(factor)).ToString());
	}

	void SetEnterBtnShow(HomeBuildingType homeBuildingType, int level)
	{
		// && binds tighter than ||, so the level > 0 test applies only to decorations; warehouse,
		// main hall, pub and expedition show Enter at any level.
		if (homeBuildingType == HomeBuildingType.BUILDING_WAREHOUSE
			|| homeBuildingType == HomeBuildingType.BUILDING_MAIN_HALL			
			|| homeBuildingType == HomeBuildingType.BUILDING_DECORATION && level > 0 
			|| homeBuildingType == HomeBuildingType.BUILDING_PUB
			|| homeBuildingType == HomeBuildingType.BUILDING_EXPEDITION)
		{
			enterBtn.SetActive(true);
			show_btn_list.Add(enterBtn);
		}
		else
		{
			enterBtn.SetActive(false);
		}
	}
}
