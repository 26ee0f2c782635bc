// Stand-in for the game server's answers to the mail list's and the settings' other buttons (part of the game server
// stand-in, GameServer.cs):
//   MSG_CS_MailDelete -> MSG_SC_MailDelete  each listed mail of the player's (of the type it is listed under) deleted;
//                      the ids deleted
//   MSG_CS_MailAutoGetAttachment -> the awards of every mail of that type with one left to claim added to the items
//                      (MSG_SC_ItemInfo with the grids they changed, when any), then MSG_SC_MailAutoGetAttachment with the
//                      heads of the mails claimed, nothing left to claim
//   MSG_CS_MailSend -> MSG_SC_MailSend  the mail put unread on the list of the player it is written to, from the
//                      writer (its name, level and hero), and sent to that player's session while it is in the game
//                      (MSG_SC_MailNewList); refused for a guid no other player holds with the client's
//                      notice of a player not found (MSG_SC_SystemTip)
//   MSG_CS_UpdateTransformCode -> MSG_SC_UpdateTransformCode  the account's transfer code kept as the client sent it
//                      and given back
using System.Collections.Generic;
using ProtoBuf;
using proto;

public static partial class GameServer
{
    // Each account's transfer code, as its player last set it.
    static readonly Dictionary<string, string> transform_codes = new Dictionary<string, string>();
    // The session each account is in the game on (let go as it closes), which a mail written to it reaches.
    static readonly Dictionary<string, Session> in_game = new Dictionary<string, Session>();

    /// <summary>The messages answered here: a mail deleted, a mail type's awards claimed at once, a mail sent, a transfer code.</summary>
    static bool IsMailSettings(IExtensible message)
    {
        return message is MSG_CS_MailDelete || message is MSG_CS_MailAutoGetAttachment || message is MSG_CS_MailSend || message is MSG_CS_UpdateTransformCode;
    }

    sealed partial class Session
    {
        /// <summary>A mail deleted or a mail type's awards claimed, or the transfer code set.</summary>
        void AnswerMailSettings(IExtensible message, ushort seq)
        {
            if (message is MSG_CS_UpdateTransformCode)
            {
                lock (transform_codes)
                {
                    transform_codes[account_] = ((MSG_CS_UpdateTransformCode)message).code;
                    Send(new MSG_SC_UpdateTransformCode { ret = ErrorCode.ERR_SUCCESS, code = transform_codes[account_] }, seq);
                }
                return;
            }
            Player player = PlayerOf(account_);
            if (message is MSG_CS_MailSend)
            {
                SendMail(player, (MSG_CS_MailSend)message, seq);
                return;
            }
            lock (player)
            {
                if (message is MSG_CS_MailDelete)
                {
                    var answer = new MSG_SC_MailDelete();
                    foreach (MSG_CS_MailDelete.DeleteInfo listed in ((MSG_CS_MailDelete)message).delete_mail_list)
                    {
                        foreach (ulong id in listed.mail_id_list)
                        {
                            if (player.mail.RemoveAll(m => m.head_info.mail_id == id && (int)m.head_info.type == listed.type) > 0)
                            {
                                answer.mail_id_list.Add(id);
                            }
                        }
                    }
                    Send(answer, seq);
                }
                else
                {
                    MailType type = ((MSG_CS_MailAutoGetAttachment)message).type;
                    var answer = new MSG_SC_MailAutoGetAttachment();
                    var changed = new List<PropItemInfo>();
                    foreach (MailInfo mail in player.mail)
                    {
                        if (mail.head_info.type == type && mail.head_info.unget_attachement_num > 0)
                        {
                            foreach (PropItemInfo item in player.Claim(mail))
                            {
                                if (!changed.Contains(item))
                                {
                                    changed.Add(item);
                                }
                            }
                            answer.mail.Add(mail.head_info);
                        }
                    }
                    if (changed.Count > 0)
                    {
                        Send(player.ItemInfo(changed), 0);
                    }
                    Send(answer, seq);
                }
            }
        }

        /// <summary>A mail written by the player put on the list of the player it is written to.</summary>
        void SendMail(Player writer, MSG_CS_MailSend written, ushort seq)
        {
            string found = AccountOf((account, other) => account != account_ && GuidOf(account) == written.reciver_id);
            if (found == null)
            {
                Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_CHAT_TIPS010" }, seq);
                return;
            }
            MailInfo mail = Post(writer, PlayerOf(found), written.type, written.content);
            ToInGame(found, new MSG_SC_MailNewList { mail_list = { mail } });
            Send(new MSG_SC_MailSend(), seq);
        }

        /// <summary>The message sent to the account's session while its player is in the game (else kept for its next entry).</summary>
        static void ToInGame(string account, IExtensible message)
        {
            Session online = null;
            lock (in_game)
            {
                if (account != null)
                {
                    in_game.TryGetValue(account, out online);
                }
            }
            try
            {
                online?.Send(message, 0);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("not sent on: " + e.Message);
            }
        }

        /// <summary>A mail from the writer put unread on the reader's list, under the reader's next mail id.</summary>
        MailInfo Post(Player writer, Player reader, MailType type, string content)
        {
            var mail = new MailInfo { sender_id = GuidOf(account_), sender_name = writer.name, sender_level = writer.level, content = content,
                sender_show_hero = new BasicUserShowHeroInfo { id = writer.main_hero, star = 1 }, send_time = (uint)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
            lock (reader)
            {
                ulong id = 1;
                foreach (MailInfo kept in reader.mail)
                {
                    id = System.Math.Max(id, kept.head_info.mail_id + 1);
                }
                mail.head_info = new MailHeadInfo { mail_id = id, type = type, status = MailStatus.MAIL_STATE_UNREAD };
                reader.mail.Add(mail);
            }
            return mail;
        }
    }
}
