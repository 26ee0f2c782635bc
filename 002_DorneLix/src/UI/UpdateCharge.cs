/*
 * Each frame mirrors the local hero's skill charge. charge1 fills by the percentage and charge2 by
 * the rest, for example 0.25 and 0.75. Exactly one of finish and charging is active, switching at
 * 1.
 */
using UnityEngine;
using DorneLix;
using DorneLix.Adam;

namespace DorneLix.UI
{
    /// <summary>
    /// 为战场必杀充能界面提供数据更新
    /// </summary>
    public class UpdateCharge : MonoBehaviour 
    {
        public UISprite charge1;
        public UISprite charge2;

        public GameObject finish;
        public GameObject charging;

        private void Update() 
        {
            ChargeTimer timer = BattlefieldManager.Instance.player.mine.hero.skill.chargeTimer;


            charge1.fillAmount = timer.percentage;
            charge2.fillAmount = 1f - timer.percentage;


            finish.SetActive( timer.percentage >= 1.0f );

            charging.SetActive( timer.percentage < 1.0f );
        }
    }
}
