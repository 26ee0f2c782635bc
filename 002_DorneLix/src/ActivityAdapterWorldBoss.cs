/*
 * World boss adapter. Commands are ignored with 0, openMsg exposes the world boss manager's cached
 * open message, and GotoPanel loads and opens the world boss panel asynchronously.
 */
using proto;
using table;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix
{
	public class ActivityAdapterWorldBoss : ActivityAdapter
	{
	    public proto.MSG_SC_ActivityOpen openMsg
        {
            get
            {
                return WorldBossManager.Instance.cacheMsg;
            }
        }


		public ActivityAdapterWorldBoss(uint activity_id)
			: base(activity_id)
		{
		}

		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
		    return 0;
		}

		public override Coroutine GotoPanel()
		{
		    Coroutine ret = null;
		    ret = UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<WorldBossPanel>(delegate (Panel p)
                     {
					     var panel=p as WorldBossPanel;
						     panel.Open();
					 }));
		    
		    return ret;
		   
		}
	}
}
