/*
 * Holds the client copy of the mail list and sends mail requests to the server. parse stores the
 * latest MSG_SC_MailFullList whole, and the unread and attachment queries scan that stored list.
 * mailFullList starts null, so CleanUp or parse must run before those queries. The send methods
 * only build and send a request; the local list changes only through parse or CleanUp.
 */
namespace DorneLix
{
    using System;
    using System.Collections.Generic;
    using proto;
    using DorneLix.Network;
    using UnityEngine;
    using table;

    public class MailManger
    {
        public MailManger()
        {
            
        }
        public void CleanUp(){
            
            // Replaces the list with an empty message, so unread counts become 0 instead of
            // failing.
            mailFullList = new MSG_SC_MailFullList();
            has_refresh_full_list = false;
            delete_buy_hand = false;
        }
        private static MailManger s_instance = new MailManger();
        public static MailManger Instance
        {
            get { return s_instance; }
        }
        public MSG_SC_MailFullList mailFullList { get; set; }
        public int mail_unread_num = 0;
        //邮箱数量值
        public List<int> max_mail_nums
        {
            get
            {
                // Reads the integer list of the global record G_MAIL_MAX_SIZE. When the record is
                // missing it logs an error and returns null, so callers must handle null.
                GlobalRecord globalrecord = TableManager.Instance.global_.GetRecord("G_MAIL_MAX_SIZE");

                if (globalrecord != null)
                {
                    return globalrecord.r_int;
                }
                else
                {
                    Debug.LogError("mails max num get error");
                    return null;
                }
            }
        }


        public void parse(MSG_SC_MailFullList message)
        {
            this.mailFullList = message;
        }
    

        public int UnReadAllMailNum()
        {
            UnReadMailNum();

            // Adds up the three per-type counts from UnReadMailNum. For example, 2 normal, 0
            // system and 1 personal unread mails give 3.
            int number = 0;
            for (int i = 0; i < UnReadMailNum().Count; ++i)
            {
                number += UnReadMailNum()[i];
            }
            return number;
        }

        public List<int> UnReadMailNum()
        {
            // The result always has three entries, in the order normal, system, personal. Mail of
            // any other type is not counted.
            List<int> number_list = new List<int>();
            int normal_number = 0;
            int system_number = 0;
            int personal_number = 0;

            List<MailInfo> all_list = Instance.mailFullList.mail_list;
            for (int i = 0; i < all_list.Count; ++i)
            {
                if (all_list[i].head_info.type == MailType.MailType_NORMAL)
                {
                    if (all_list[i].head_info.status == MailStatus.MailStatus_UNREAD)
                    {
                        normal_number += 1;
                    }
                }
                else if (all_list[i].head_info.type == MailType.MailType_SYSTEM)
                {
                    if (all_list[i].head_info.status == MailStatus.MailStatus_UNREAD)
                    {
                        system_number += 1;
                    }
                }
                else if (all_list[i].head_info.type == MailType.MailType_PERSONAL)
                {
                    if (all_list[i].head_info.status == MailStatus.MailStatus_UNREAD)
                    {
                        personal_number += 1;
                    }
                }
            }
            number_list.Add(normal_number);
            number_list.Add(system_number);
            number_list.Add(personal_number);
            return number_list;
        }


        public void send_MSG_CS_MailFullList()
        {
            MSG_CS_MailFullList msg = new MSG_CS_MailFullList();
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_MailSend(MailType type, UInt64 reciver_id, string content)
        {
            MSG_CS_MailSend msg = new MSG_CS_MailSend();
            msg.type = type;
            msg.reciver_id = reciver_id;
            msg.content = content;
            NetworkManager.Instance.SendMessage(msg, true);
        }
       

        public void Send_MSG_CS_MailRead(MailType type, UInt64 id)
        {
            MSG_CS_MailRead msg = new MSG_CS_MailRead();
            msg.type = type;
            msg.mail_id = id;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        

        public void Send_MSG_CS_MailGetAttachment(UInt64 id)
        {
            MSG_CS_MailGetAttachment msg = new MSG_CS_MailGetAttachment();
            msg.mail_id = id;
            NetworkManager.Instance.SendMessage(msg, true);
        }

      
        public void Send_MSG_CS_MailAutoGetAttachment(MailType pType)
        {
            MSG_CS_MailAutoGetAttachment msg = new MSG_CS_MailAutoGetAttachment();
            msg.type = pType;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_MailDelete(List<MSG_CS_MailDelete.DeleteInfo> deleteInfo)
        {
            MSG_CS_MailDelete msg = new MSG_CS_MailDelete();
            // Copies each entry's type and ids into new DeleteInfo objects, so the message does
            // not hold the caller's lists.
            for (int i = 0; i < deleteInfo.Count; i++)
            {
                MSG_CS_MailDelete.DeleteInfo tem = new MSG_CS_MailDelete.DeleteInfo();
                tem.type = deleteInfo[i].type;
                for (int j = 0; j < deleteInfo[i].mail_id_list.Count; j++)
                {
                    tem.mail_id_list.Add(deleteInfo[i].mail_id_list[j]);
                }
                msg.delete_mail_list.Add(tem);
            }
           
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public bool IsShowAutoGetBtn(MailType pType = MailType.MailType_PERSONAL)
        {
            // Returns true as soon as one mail of the given type still has attachments not taken;
            // the type defaults to personal mail.
            List<MailInfo> all_list = Instance.mailFullList.mail_list;
            for (int i = 0; i < all_list.Count; i++)
            {
                MailInfo tem = all_list[i];
                if (pType == tem.head_info.type && tem.head_info.unget_attachement_num > 0)
                    return true;
            }

            return false;
        }



      /// <summary>
      /// CleanUp resets both flags to false.
      /// </summary>
      public bool delete_buy_hand = false;
      public bool has_refresh_full_list = false;
    }
}
