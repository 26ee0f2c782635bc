/*
 * Opens a panel that lists the player's active heroes in rows of four and sends the chosen one to
 * the server as the shown avatar. ShowImages sorts the heroes by id, pads the list with nulls and
 * splits it into row lists for the scroll view. OnEventSetup must have loaded heroTemp before the
 * scroll view creates rows, because the element callback clones it into every slot and routes icon
 * clicks to OnCheckSelect. select_user_hero is shared with the slots, which read it to show or
 * hide their marker.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Util;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class UserChangeImagePanel:Panel
    {
        public GameObject change_btn;
        public GameObject item;
        public ContainerScrollView container_scroll_view;
        [HideInInspector]
        public UserHero select_user_hero;
        public GameObject sprite_select;
        private GameObject heroTemp;
        /// <summary>
        /// Refilled by each ShowImages call. After padding it may hold null entries.
        /// </summary>
        private List<UserHero> heros = new List<UserHero>();
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            heroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            UIEventListener.Get(change_btn).onClick += ChangeImage;
            container_scroll_view.Init(item);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.SetInfiniteMode();
        }
        
        /// <summary>
        /// Called for each row the scroll view creates. It gives every slot its hero square and
        /// wires the icon click, so later refreshes only rebind data.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            var item = (UserChangeImageItem)element;
            if (item!= null)
            {
                for (int i = 0; i < item.hero_images.Count; i++)
                {
                    if (item.hero_images[i]!=null)
                    {
                        item.hero_images[i].CloneHero(heroTemp);
                        if(item.hero_images[i].gridHero!=null)
                        {
                            item.hero_images[i].gridHero.IconClick = OnCheckSelect;
                        }
                    }
                }
                
            }
        }
        /// <summary>
        /// 选中的哪个hero
        /// </summary>
        /// <param name="go"></param>
        private void OnCheckSelect(GameObject go)
        {
            // Slots holding a null padding hero are ignored. Otherwise the single sprite_select is
            // reparented into the clicked slot and centred there, so only one marker ever shows.
            if(go!=null)
            {
                var item =  go.GetComponentInParent<UserChangeImageHeroItem>();
                if(item == null)
                {
                    return;
                }
                if(item.user_hero == null)
                {
                    return;
                }
                select_user_hero = item.user_hero;
                sprite_select.gameObject.SetActive(true);
                sprite_select.transform.parent = item.select_hoder.transform;
                sprite_select.transform.localPosition = Vector3.zero;
                
            }
        }
        
        /// <summary>
        /// Orders rows by the key strings from GetHeroName.
        /// </summary>
        int SortMaterial(System.Object left,System.Object right)
        {
            string leftName = GetHeroName(left);
            string rightName = GetHeroName(right);
            return  leftName.CompareTo(rightName);
        }

        /// <summary>
        /// Key is the sum of hero ids in a row, with 999 for each empty slot, zero-padded to four
        /// digits. Example: ids 12 and 30 plus two nulls give 12+30+999+999 = 2040, or "2040".
        /// Anything that is not a row list gives "0000". Sums of 10000 or more give longer strings,
        /// which compare by character.
        /// </summary>
        string GetHeroName(System.Object go)
        {
            int heroId = 0;
            var obj = go as List<UserHero>;
            if (obj != null)
            {
                for (int i = 0; i < obj.Count; i++)
                {
                    if (obj[i] != null)
                    {
                        heroId += obj[i].heroRecord.id;
                    }
                    else
                    {
                        heroId += 999;
                    }
                }
            }
            return string.Format("{0:D4}",heroId);
        }
        /// <summary>
        /// Sends the request only when a hero was picked, but the panel closes either way.
        /// </summary>
        private void ChangeImage(GameObject go)
        {
            //请求服务器转头像
            if (select_user_hero != null)
            {
                UserManager.Instance.Send_MSG_CS_HeroChangeShowHero(select_user_hero.heroRecord.id);
            }
            Show = false;
        }
        

        public void Open()
        {
            Show = true;
            ShowImages();
        }

        /// <summary>
        /// Only active heroes with a record in the hero table are listed.
        /// </summary>
        private void ShowImages()
        {
            container_scroll_view.HideAll();
            heros.Clear();
            var heroListObject = new List<System.Object>();
            foreach (var uhero in HeroManager.Instance.AllUserHero)
            {
                if(!uhero.IsActive)
                {
                    continue;
                }
                var hero = TableManager.Instance.hero_.GetRecord(uhero.RawInfo.id);
                 if (hero == null)
                {
                    continue;
                }
                heros.Add(uhero);
            }
            // Runs before padding, because CompareHero reads heroRecord and would fail on null
            // entries.
            heros.Sort(CompareHero);
            // Trace with 5 heroes: the first loop advances both i and tag, so it adds two nulls
            // (tag 7). The second loop then adds one more, giving 8 entries, or two rows.
            int tag = heros.Count;
            if (tag < 8)
            {
                for (int i = 0; i< 8 - tag;tag++,i++)
                {
                    UserHero h = null;
                    heros.Add(h);
                }
            }
            // Rounds the count up to a multiple of four. Without it, a partial last row would
            // never be added below, since a row is only added at i % 4 == 3.
            if (tag % 4 > 0)
            {
                for (int i = tag % 4; i< 4;i++)
                {
                    UserHero h = null;
                    heros.Add(h);
                    tag++;
                }
            }

            // Each new list starts at an index divisible by four and is handed to the scroll view
            // once its fourth entry is added.
            List<UserHero> hero_list = null;
            for(int i = 0; i < heros.Count;i++)
            {
                if (i % 4==0)
                {
                    hero_list = new List<UserHero>();
                }
                hero_list.Add(heros[i]);
                if (i % 4 ==3)
                {
                    heroListObject.Add(hero_list);
                }
            }

            container_scroll_view.SetDataList(heroListObject);
        }
        
        /// <summary>
        /// Ascending by hero table id. Equal ids compare as 0.
        /// </summary>
        public int CompareHero (UserHero a,UserHero b)
        {
            int aid = a.heroRecord.id;
            int bid = b.heroRecord.id;
            if (aid < bid)
            {
                return -1;
            }
            else if (aid == bid)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }


    }
}
