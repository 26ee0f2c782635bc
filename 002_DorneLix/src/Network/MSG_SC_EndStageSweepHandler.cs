/*
 * After a sweep ends, passes the result to the sweep panel if it is visible. It then fetches the
 * stage detail panel asynchronously to refresh its dynamic data.
 */
using proto;

using System;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_EndStageSweep))]// 结束扫荡
    public sealed class MSG_SC_EndStageSweepHandler
    {
        public static Int32 Execute(proto.MSG_SC_EndStageSweep message)
        {
            if (UIManager.Instance.IsPanelVisible<SweepPanel>())
            {
                SweepPanel panel = UIManager.Instance.GetPanel<SweepPanel>();
                if (panel)
                {
                    panel.RefreshData(message);
                }
            }

            // Unlike the sweep panel, the stage detail panel is fetched without a visibility
            // check. The callback refreshes it only if the cast succeeds.
            var wait =  UIManager.Instance.AsyncGetPanel<StageDetailPanel>(
                    delegate(DorneLix.UI.Panel p)
                    {
                        var panel = p as StageDetailPanel;
                        if(panel)
                        {
                            panel.FreshDynamticData();
                        }
                    });
            UIManager.Instance.StartCoroutine(wait);

            return 0;
        }
    }
}
