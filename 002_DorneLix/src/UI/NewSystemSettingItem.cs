/*
 * Fills a row of SystemSettingItem children from a list of XgNoticeRecvRecord entries and then
 * shows the row.
 */
using UnityEngine;
using System.Collections.Generic;
using divine;
using proto;
using table;
using DorneLix.TableMetaInfo;


namespace DorneLix.UI
{
    public class NewSystemSettingItem : SlotTypeBase
    {
        public List<SystemSettingItem> itemlist;
    
        public override bool BindData(object data)
        {
            // data must be a List<XgNoticeRecvRecord> with at least itemlist.Count entries. Entry
            // i binds to itemlist[i], and any extra entries are ignored.
            List<XgNoticeRecvRecord> xgdata = data as List<XgNoticeRecvRecord>;
            for (int i = 0; i < itemlist.Count; ++i)
            {
                itemlist[i].BindData(xgdata[i]);
            }

            gameObject.SetActive(true);
            return true;
        }
    }

}
