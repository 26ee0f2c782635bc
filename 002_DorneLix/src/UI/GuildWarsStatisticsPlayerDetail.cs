/*
 * One player row in the war statistics. CloneHeroMain creates the hero display under heroHoder on
 * the first call only. ShowData activates the row and resets it to blank: no MVP mark, an empty
 * name and zero power and kills.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class GuildWarsStatisticsPlayerDetail : MonoBehaviour
    {
        //MVP英雄标示
        public GameObject mvp;

        //英雄父节点
        public Transform heroHoder;

        //主角名称
        public UILabel heroName;
        
        //战力进度
        public UISlider power;

        //战力数值
        public UILabel powerLabel;

        //击杀进度
        public UISlider kill;

        //击杀数值
        public UILabel killNum;

        //主角对象
        private GridMainHeroSquare mainHero;

        //克隆主角对象
        public void CloneHeroMain(GameObject go)
        {	
            // Only the first call instantiates; later calls keep the existing hero, even if they
            // pass a different template.
            if (mainHero == null)
            {
                GameObject mainHeroObject =	UICommon.InstantiatePrefabToHolder(go, heroHoder, 1f, 0, 0);
                mainHero = mainHeroObject.GetComponent<GridMainHeroSquare>();
            }
        }

        //展示成员数据
        public void ShowData()
        {
            // Activates the row, because rows may start inactive.
            gameObject.SetActive(true);
            mvp.gameObject.SetActive(false);
            heroName.text = string.Empty;
            power.value = 0;
            powerLabel.text = "0";
            kill.value = 0;
            killNum.text = "0";
        }
    }
}
