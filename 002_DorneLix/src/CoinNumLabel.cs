/*
 * Shows one currency or resource icon on a coin-count label by hiding every icon field and then
 * activating the one passed in.
 */
using UnityEngine;

public class CoinNumLabel : MonoBehaviour {
	public UILabel lb_coin_num_;
	public GameObject obj_user_exp_;
	public GameObject obj_exp_;
	public GameObject obj_gold_;
	public GameObject obj_pve_;
	public GameObject obj_desertisland_;
	public GameObject obj_pvp_;
	public GameObject obj_guild_;
	public GameObject obj_prestige_world;
	public GameObject obj_prestige_force;

	public UISprite sp_prestige_force;

	public void ShowIcon(GameObject obj)
	{
		// Only the user-exp icon may be left unassigned; every other icon field here is used
		// without a null check.
		if (obj_user_exp_ != null) obj_user_exp_.SetActive (false);
		obj_exp_.SetActive (false);
		obj_gold_.SetActive (false);
		obj_pve_.SetActive (false);
		obj_pvp_.SetActive (false);
		obj_desertisland_.SetActive (false);
		obj_guild_.SetActive (false);
		obj_prestige_world.SetActive (false);
		obj_prestige_force.SetActive (false);
		
		obj.SetActive (true);
	}
}
