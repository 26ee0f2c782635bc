/*
 * Shows a two-sided battle HUD: the local player on the left and a hostile player on the right,
 * each with a portrait, name, level, team HP and a grid of hero frames. OnEventSetup fetches the
 * hero-frame prefab queued by OnLoadRes and subscribes Init to BattleStart. Init builds both sides
 * once; later BattleStart events only show the panel again. Each frame, Update refreshes both
 * sides' HP, eases the main marker toward the active hero's frame and fades the helper markers.
 * The hero frames and helper markers are kept at the same indexes as the player's hero list.
 */
using System;
using UnityEngine;
using DorneLix;
using DorneLix.Adam;
using System.Collections.Generic;

namespace DorneLix.UI.Battle
{
    public sealed class BattleArenaPanel:Panel
    {
        /// <summary>
        /// Pairs a marker's root transform with its "widget" child, and can mirror it for the
        /// right-hand side.
        /// </summary>
        [Serializable]
        public class Mark
        {
            public Transform xform;
            public UIWidget widget;

            /// <summary>
            /// Requires a child named "widget" that carries a UIWidget. With flip set, the widget's
            /// local x position and x scale are negated, and then the "widget/l" child's x scale is
            /// negated as well. Because both the widget and that child are flipped, the child's
            /// combined scale comes out unmirrored on screen.
            /// </summary>
            public static Mark New(GameObject go, bool flip)
            {
                Mark mark = new Mark{
                    xform = go.transform
                };
                mark.widget = mark.xform.Find("widget").GetComponent<UIWidget>();
                if(flip)
                {
                    FlipPos(mark.widget.transform);
                    FlipScl(mark.widget.transform);
                    FlipScl(mark.xform.Find("widget/l"));
                }
                return mark;
            }

            /// <summary>
            /// Mirrors the transform around its parent's origin, so a local x of 20 becomes -20.
            /// </summary>
            static void FlipPos(Transform t)
            {
                Vector3 v = t.localPosition;
                v.x = -v.x;
                t.localPosition = v;
            }

            static void FlipScl(Transform t)
            {
                Vector3 v = t.localScale;
                v.x = -v.x;
                t.localScale = v;
            }

        }

        /// <summary>
        /// Holds the inspector-wired widgets for one side. The NonSerialized fields are runtime
        /// state that Unity does not save with the panel.
        /// </summary>
        [Serializable]
        public class PlayerUI
        {
            public TexturePoint headIcon;       // 头像
            public UIProgressBar hpPerc;        // 血量
            public UILabel hpVal;               // 血量值
            public UILabel playerName;          // 名字
            public UILabel playerLevel;         // 等级
            public UIGrid heroGrid;             // 角色头像
            public Mark mainMark;               // 主标记
            public Transform asstMarkParent;    // 辅助标记父物体

            [NonSerialized]
            public BattlePlayer player;         // 玩家
            /// <summary>
            /// Starts at -1 so that the first UpdateHp call with any non-negative total sees a
            /// change and writes both the bar and the label.
            /// </summary>
            [NonSerialized]
            public int hp = -1;                 // 总血量（当前）
            [NonSerialized]
            public List<BattleHeroFrame> frames = new List<BattleHeroFrame>();
            [NonSerialized]
            public List<Mark> asstMarks = new List<Mark>();


        }
        /// <summary>
        /// 自己（左)
        /// </summary>
        public PlayerUI mine;
        /// <summary>
        /// 对手（右)
        /// </summary>
        public PlayerUI rival;
        /// <summary>
        /// 辅助标记预设体
        /// </summary>
        public GameObject asstPrefab;
        /// <summary>
        /// 角色头像预设体
        /// </summary>
        [NonSerialized]
        public GameObject heroFramePrefab;
        /// <summary>
        /// 标记移动速度
        /// </summary>
        public float posLerpSpeed = 15;
        /// <summary>
        /// Both eases use Time.deltaTime times a speed as the lerp fraction. At 15 and 60 fps, each
        /// frame closes 25% of the remaining gap.
        /// </summary>
        public float alphaLerpSpeed = 15;

        /// <summary>
        /// Stops frames and markers from being built a second time when BattleStart fires again.
        /// </summary>
        bool mInitialized;

        /// <summary>
        /// Reads the singleton on every access rather than caching it.
        /// </summary>
        BattlefieldManager battlefield { get{ return BattlefieldManager.Instance; }}

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_battle_hero", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// The path here must match the one queued in OnLoadRes. The subscription made here is
        /// removed in OnDestroy.
        /// </summary>
        protected override void OnEventSetup()
        {
            heroFramePrefab = (GameObject)GetLoadRes("Prefabs_UI/Common/new_grid_battle_hero");
            GameEvent.Subscribe(GameEvent.BattleStart,Init);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.BattleStart,Init);
            base.OnDestroy();
        }

        /// <summary>
        /// The rival is the first entry in battlePlayers, other than the local player, that
        /// Relation.Is reports as hostile to the local player's camp. If no player qualifies, rival
        /// stays null and InitPlayer leaves the right side unfilled.
        /// </summary>
        void Init(int e, object[] p)
        {
            if(!mInitialized)
            {
                BattlePlayer playerMine = battlefield.player.mine;
                BattlePlayer playerRival = null;
                for(int i=0;i<battlefield.player.battlePlayers.Count;i++)
                {
                    BattlePlayer p1 = battlefield.player.battlePlayers[i];
                    if(p1!=playerMine && Relation.Is(p1.camp, playerMine.camp, Relation.Hostile))
                    {
                        playerRival = p1;
                        break;
                    }
                }
                InitPlayer(mine, playerMine);
                InitPlayer(rival, playerRival);
                mInitialized = true;
            }
            // Runs on every BattleStart, including the calls where setup is skipped.
            Show = true;
        }

        /// <summary>
        /// The portrait icon is set only when the hero table has a record for the portrait id. For
        /// each hero i, a frame is added under the grid, and for every i above 0 a helper marker is
        /// also created from asstPrefab. That marker is mirrored when the player is not the local
        /// one. heroConfigs is read at the same index as heros.
        /// </summary>
        void InitPlayer(PlayerUI ui, BattlePlayer player)
        {
            ui.player = player;
            if(null != player)
            {
                var record = TableManager.Instance.hero_.GetRecord(player.portrait.id);
                if(null != record)
                {
                    ui.headIcon.SetIcon(record.icon);
                }
                ui.playerName.text = player.playerName;
                ui.playerLevel.text = string.Format("Lv.{0}",player.playerLevel);
                UpdateHp(ui);
                for(int i=0;i<ui.player.heros.Count;i++)
                {
                    Character c = ui.player.heros[i];
                    BattlePlayer.CacheConfig d = ui.player.heroConfigs[i];
                    GameObject go = (GameObject)Instantiate(heroFramePrefab);
                    // Produces a name such as "1_" followed by the character name; the helper
                    // marker created below gets the same name.
                    string name = string.Format("{0}_{1}",i+1,c.status.characterName);
                    go.name = name;
                    go.transform.parent = ui.heroGrid.transform;
                    go.transform.Reset();
                    BattleHeroFrame framework = go.GetComponent<BattleHeroFrame>();
                    framework.Init(c, d, true, true);
                    ui.frames.Add(framework);
                    if(i>0)
                    {
                        go = (GameObject)Instantiate(asstPrefab);
                        go.name = name;
                        go.transform.parent = ui.asstMarkParent;
                        go.transform.Reset();
                        go.SetActive(true);
                        Mark m = Mark.New(go, player!=battlefield.player.mine);
                        ui.asstMarks.Add(m);
                    }
                    else ui.asstMarks.Add(null);
                }
                // Forces the grid layout now so that frame positions are final before the loop
                // below places the helper markers on them.
                ui.heroGrid.repositionNow = true;
                ui.heroGrid.Reposition();
                for(int i=0;i<ui.frames.Count;i++)
                {
                    if(ui.asstMarks[i]!=null)
                    {
                        ui.asstMarks[i].xform.position = ui.frames[i].transform.position;
                    }
                }
            }
        }

        /// <summary>
        /// Sums Attr.Health over all heroes as the maximum and status.hp as the current total. The
        /// bar and label are rewritten only when the total changes. For example, 120000 of 150000
        /// gives a bar value of 0.8 and the label "120.0K", while totals under 100000 print as
        /// plain integers.
        /// </summary>
        void UpdateHp(PlayerUI ui)
        {
            if(null != ui.player)
            {
                int hpMax=0;
                for(int i=0;i<ui.player.heros.Count;i++)
                {
                    hpMax += ui.player.heros[i].attr.GetAttr(Attr.Health);
                }
                int hp=0;
                for(int i=0;i<ui.player.heros.Count;i++)
                {
                    hp += ui.player.heros[i].status.hp;
                }
                // HP
                if(ui.hp != hp)
                {
                    ui.hp = hp;
                    ui.hpPerc.value = (float)ui.hp/hpMax;
                    if(ui.hp<100000)
                    {
                        ui.hpVal.text = ui.hp.ToString();
                    }
                    else
                    {
                        ui.hpVal.text = string.Format("{0:N1}K",ui.hp/1000f);
                    }
                }
            }
        }

        /// <summary>
        /// The main marker eases toward the frame at heroIndex. Each helper marker snaps onto its
        /// own frame every frame and fades toward alpha 1 while its hero's state is Callout,
        /// otherwise toward 0. Index 0 has no helper marker and is skipped.
        /// </summary>
        void UpdateMarks(PlayerUI ui)
        {
            if(null != ui.player)
            {
                int main = ui.player.heroIndex;
                ui.mainMark.xform.position = Vector3.Lerp(ui.mainMark.xform.position, ui.frames[main].transform.position,Time.deltaTime*posLerpSpeed);
                for(int i=0;i<ui.player.heros.Count;i++)
                {
                    if(ui.asstMarks[i]!=null)
                    {
                        float a = 0;
                        if(ui.player.State(i) == BattlePlayer.HeroState.Callout)
                        {
                            a = 1;
                        }
                        ui.asstMarks[i].xform.position = ui.frames[i].transform.position;
                        LerpAlpha(ui.asstMarks[i].widget, a);
                    }  
                }
            }
        }

        /// <summary>
        /// Once the alpha is within 0.01 of the target, it snaps to the target so the fade finishes
        /// exactly.
        /// </summary>
        void LerpAlpha(UIWidget widget, float alpha)
        {
            if(Mathf.Abs(widget.alpha - alpha)>0.01f)
            {
                alpha = Mathf.Lerp(widget.alpha, alpha, Time.deltaTime * alphaLerpSpeed);
            }
            widget.alpha = alpha;
        }

        /// <summary>
        /// This also runs before Init. Both helpers return early while a side has no player bound.
        /// </summary>
        void Update()
        {
            UpdateHp(mine);
            UpdateMarks(mine);
            UpdateHp(rival);
            UpdateMarks(rival);
        }
    }
}
