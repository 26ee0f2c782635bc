/*
 * Displays guild donation state (coins, contribution, level, remaining donation counts and
 * flourish progress) and sends donate requests. Every figure comes from the rst_int list of the
 * "G_GUILD_DONATE" global record: entry 0 is coin and entry 1 is diamond, each holding max times,
 * cost and then four reward amounts. UpdateInformation runs at setup and each time the panel
 * becomes visible. ShowTips and TipsEnd play and reset the result tip.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using DorneLix;
using DorneLix.Table;
using DorneLix.Network;
using proto;
namespace DorneLix.UI
{
    public class GuildDonatePanel : Panel
    {

        public UILabel m_coinNumber;                            //当前铜币
        public UILabel m_contributeScroe;                       //当前贡献
        public UILabel m_levelLabel;                            //当前等级
        public UILabel m_diamondTimes;                          //钻石捐献
        public UILabel m_coinTimes;                             //铜币捐献
        public GameObject m_diamondCost;                        //钻石捐献按钮中的消耗部分
        public GameObject m_coinCost;                           //铜币捐献按钮中的消耗部分
        /// <summary>
        /// Four reward slots per type, filled from value[2] to value[5] at the end of
        /// UpdateInformation.
        /// </summary>
        public GameObject[] m_diamondEarn = new GameObject[4];  //钻石捐献获得部分
        public GameObject[] m_coinEarn = new GameObject[4];     //铜币捐献获得部分

        public UIButton m_diamondBtn;                           //钻石捐献按钮
        public UIButton m_coinBtn;                              //铜币捐献按钮
        public UIButton m_quesBtn;                              //说明按钮
        public UIProgressBar m_guildExp;                        //经验条

        public GameObject m_tipsPanel;                          //提示界面

        public GuildDonatePanel()
            :base()
        {

        }

        //界面更新
        public void UpdateInformation()
        {
            m_coinNumber.text = Convert.ToString(GuildManager.Instance.GuildCoin);
            m_contributeScroe.text = Convert.ToString(GuildManager.Instance.ContributeScroe);
            m_levelLabel.text = Convert.ToString(GuildManager.Instance.GuildLevel());

            // Throws if the record is missing or holds fewer than two entries.
            List<table.GlobalStruct.Rst_int> s = TableManager.Instance.global_.GetRecord("G_GUILD_DONATE").rst_int;

            int maxDiamondTimes = s[1].value[0];
            int maxCoinTimes = s[0].value[0];

            m_diamondTimes.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_GUILD_DONATE_PANEL_6"), GuildManager.Instance.DonateDiamTimes, maxDiamondTimes);
            m_coinTimes.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_GUILD_DONATE_PANEL_6"), GuildManager.Instance.DonateCoinTimes, maxCoinTimes);

            m_diamondBtn.transform.FindChild("red_point").gameObject.SetActive(GuildManager.Instance.IsShowDiamoindDonateRed());
            // With a max of 3 and 3 donations done, the button is disabled and its cost part
            // hidden.
            m_diamondBtn.isEnabled = (GuildManager.Instance.DonateDiamTimes < maxDiamondTimes);
            m_diamondCost.gameObject.SetActive((GuildManager.Instance.DonateDiamTimes < maxDiamondTimes));

            m_coinBtn.transform.FindChild("red_point").gameObject.SetActive(GuildManager.Instance.IsShowGoldDonateRed());
            m_coinBtn.isEnabled = (GuildManager.Instance.DonateCoinTimes < maxCoinTimes);
            m_coinCost.gameObject.SetActive((GuildManager.Instance.DonateCoinTimes < maxCoinTimes));
            m_diamondCost.transform.FindChild("number").GetComponent<UILabel>().text = Convert.ToString(s[1].value[1]);
            m_coinCost.transform.FindChild("number").GetComponent<UILabel>().text = Convert.ToString(s[0].value[1]);

            //经验条

            int guildLevel = GuildManager.Instance.GuildFlourish;
            // The bar shows progress within the current level. For level 3 with flourish 1500, a
            // level-2 max of 1000 and a level-3 max of 2000, the value is
            // (1500-1000)/(2000-1000)=0.5. At level 1 it is the raw flourish over that level's
            // max.
            int maxGuildLevel = TableManager.Instance.guild_level_.GetRecord(GuildManager.Instance.GuildLevel()).max_flourish;

            if (1 < GuildManager.Instance.GuildLevel() )
            {
                int lastGuildLevel = TableManager.Instance.guild_level_.GetRecord(GuildManager.Instance.GuildLevel() - 1).max_flourish;

                guildLevel  -= lastGuildLevel;
                maxGuildLevel -= lastGuildLevel;
            }
            
            m_guildExp.value = (float)guildLevel / (float)maxGuildLevel;
            for (int i = 0; i < 4; ++i )
            {
                m_coinEarn[i].transform.FindChild("number").GetComponent<UILabel>().text = Convert.ToString(s[0].value[2 + i]);
                m_diamondEarn[i].transform.FindChild("number").GetComponent<UILabel>().text = Convert.ToString(s[1].value[2 + i]);
            }
        }

        protected override void OnEventSetup()
        {
            // The record list is captured once here, so the cost sent on each click comes from
            // this setup-time read.
            List<table.GlobalStruct.Rst_int> record = TableManager.Instance.global_.GetRecord("G_GUILD_DONATE").rst_int;
            //钻石捐献按钮
            UIEventListener.Get(m_diamondBtn.gameObject).onClick += delegate(GameObject go) 
            {
                // A request is sent only while UpdateInformation has left the button enabled.
                if (m_diamondBtn.isEnabled)
                {
                    RequestDonate(record[1].value[1],GuildDonateType.GUILD_DONATE_DIAMOND);
                }
            };

            //铜币捐献按钮
            UIEventListener.Get(m_coinBtn.gameObject).onClick += delegate(GameObject go) 
            {
                if (m_coinBtn.isEnabled)
                {
                    RequestDonate(record[0].value[1],GuildDonateType.GUILD_DONATE_COIN);
                }
            };

            //问号按钮
            UIEventListener.Get(m_quesBtn.gameObject).onClick += delegate(GameObject go) 
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildDonateHelpPanel>((p) =>
                {
                    (p as GuildDonateHelpPanel).Show = true;
                }));
            };

            UpdateInformation();
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            UpdateInformation();
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
        }

        /// <summary>
        /// 显示结算界面
        /// </summary>
        public void ShowTips()
        {
            m_tipsPanel.SetActive(true);
            // Enabling the tweens starts them; TipsEnd rewinds them so the next ShowTips plays
            // from the start.
            m_tipsPanel.GetComponent<TweenAlpha>().enabled = true;
            m_tipsPanel.GetComponent<TweenPosition>().enabled = true;
        }

        /// <summary>
        /// 隐藏结算界面
        /// </summary>
        public void TipsEnd()
        {
            m_tipsPanel.SetActive(false);
            m_tipsPanel.GetComponent<TweenAlpha>().ResetToBeginning();
            m_tipsPanel.GetComponent<TweenPosition>().ResetToBeginning();
        }

        /// <summary>
        /// 向服务器发送请求
        /// </summary>
        public void RequestDonate(Int32 money,GuildDonateType type = GuildDonateType.GUILD_DONATE_DIAMOND)
        {
            // money_num carries the configured cost of one donation; type defaults to diamond.
            MSG_CS_GuildDonate request = new MSG_CS_GuildDonate();
            request.type = type;
            request.money_num = money;
            NetworkManager.Instance.SendMessage(request);
        }

        public bool CanDonate()
        {
            List<table.GlobalStruct.Rst_int> s = TableManager.Instance.global_.GetRecord("G_GUILD_DONATE").rst_int;

            int maxDiamondTimes = s[1].value[0];
            int maxCoinTimes = s[0].value[0];

            // True while either donation type still has count left.
            return GuildManager.Instance.DonateDiamTimes < maxDiamondTimes || GuildManager.Instance.DonateCoinTimes < maxCoinTimes;
        }
    }
}
