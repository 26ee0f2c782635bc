/*
 * Stores the last MSG_SC_BuyInfo given to parse and sends money store buy requests; CleanUp
 * replaces the stored info with an empty message.
 */
namespace DorneLix
{
    using proto;
    using DorneLix.Network;
    using UnityEngine;
    using DorneLix.UI;
    using table;

    public class MixingIntoManager
    {
        public MixingIntoManager()
        {
            
        }
        public void CleanUp()
        {
            mixingInto = new MSG_SC_BuyInfo();
        }
        private static MixingIntoManager s_instance = new MixingIntoManager();
        public static MixingIntoManager Instance
        {
            get { return s_instance; }
           
        }
        public MSG_SC_BuyInfo mixingInto { get; set; }
        public void parse(MSG_SC_BuyInfo message)
        {
            mixingInto = message;
        }




        public void Send_MSG_CS_MoneyStoreBuy(bool multi_buy)
        {
            MSG_CS_MoneyStoreBuy msg = new MSG_CS_MoneyStoreBuy();
            // multi_buy is the only field of the request and is passed through unchanged.
            msg.multi_buy = multi_buy;
            NetworkManager.Instance.SendMessage(msg, true);
        }
        
    }
}
