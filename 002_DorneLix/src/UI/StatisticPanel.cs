/*
 * Rebuilds the label every frame from StatisticManager's cached infos. Each text goes on its own
 * line, wrapped in NGUI color tags ([hex]...[-]) using its info's color.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.UI
{
	public class StatisticPanel : Panel {

		public UILabel content;
		
        protected override void OnEventSetup()
        {

        }

        void Update()
        {
            StringBuilder s = new StringBuilder();
			System.Collections.Generic.List<StatisticManager.Info> infos = StatisticManager.Instance.cacheInfo;
			for (int i = 0; i < infos.Count; i++)
			{
				string color = infos[i].color.ToHex();
				for (int k = 0; k < infos[i].texts.Count; k++)
					s.AppendFormat("[{0}]{1}[-]\n", color, infos[i].texts[k]);
			}
            content.text = s.ToString();
        }
	}
}
