/*
 * Base MonoBehaviour for activity page scripts, holding a parent panel and empty overridable start
 * and refresh hooks.
 */
using UnityEngine;

public class ActivityNormalCSharp : MonoBehaviour
{
	// 界面需要的一些通用内容添加到这里
	public	UIPanel	parentPanel	{get;set;}

	public virtual void	OnStart()
	{

	}

    public virtual void OnSingleActivityStart()
    {

    }

	public virtual void	OnRefresh()
	{

	}
    public virtual void OnSingleActivityRefresh()
	{


	}

}
