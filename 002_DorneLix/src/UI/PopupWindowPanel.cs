/*
 * A modal message window with a titled layout and an untitled layout, chosen by whether title is
 * non-empty. Open resets clickedBtnIndex to -1, fills that layout's EmotionPanel with the text,
 * sizes its background by the rendered line count and shows one button for each BtnSetup. Clicking
 * an enabled button hides the window, records the button index, then runs its callback, which ends
 * the wait in OpenByCoroutine. OnInvisible destroys the child objects under both text labels.
 */
namespace DorneLix.UI
{
    using Adam;
    using DorneLix.Locale;
    using DorneLix.Network;
    using proto;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class PopupWindowPanel : Panel
    {
        /// <summary>
        /// Padding added once above and once below the text lines when the background is sized.
        /// </summary>
        private int m_heightOffset = 40;
        private int m_lines;
        public BtnYellow[] btns_1;
        public UIGrid btns_grid;
        private bool has_title;
        public GameObject none_title_root;
        public UISprite text_bg;
        public EmotionPanel text_label;
        public GameObject title_root;
        public UILabel title_title;
        public BtnYellow[] title_btns_2;
        public UIGrid title_btns_grid;
        public UISprite title_text_bg;
        public EmotionPanel title_text_label;

        public int clickedBtnIndex { get; set; }

        /// <summary>
        /// Yields every frame until a button click sets clickedBtnIndex. If the window closes any
        /// other way, the index stays at -1 and the loop keeps waiting.
        /// </summary>
        public IEnumerator OpenByCoroutine(string title, string text, List<BtnSetup> btnSetups)
        {
            this.Open(title, text, btnSetups);
            while ((this.clickedBtnIndex < 0))
            {
                yield return null;
            }
        }

        protected override void OnEventSetup()
        {
            
        }

        protected override void OnInvisible()
        {
            // Iterates from the last child down so the indices stay valid. DestroyImmediate
            // removes each child at once instead of at the end of the frame.
            for (int i = this.text_label.transform.childCount - 1; i >= 0; i--)
            {
                UnityEngine.Object.DestroyImmediate(this.text_label.transform.GetChild(i).gameObject);
            }
            for (int j = this.title_text_label.transform.childCount - 1; j >= 0; j--)
            {
                UnityEngine.Object.DestroyImmediate(this.title_text_label.transform.GetChild(j).gameObject);
            }
        }

        protected override void OnVisible()
        {
           
        }

        public void Open( string title, string text, List<BtnSetup> btnSetups)
        {
            this.Show = false;
            // clickedBtnIndex is reset between the two Show writes, so a waiting coroutine sees -1
            // until a new click.
            this.clickedBtnIndex = -1;
            this.Show = true;
            this.has_title = false;
            // Null and empty titles both select the untitled layout.
            if (title != null && title != string.Empty)
            {
				this.has_title = true;
			}
            text = text.Replace("803615", "ffffff");
            if (this.has_title)
            {
				this.title_root.SetActive(true);
				this.none_title_root.SetActive(false);
				this.title_title.text = title;
				this.title_text_label.AddInfo(text);
				EmotionItem componentInChildren =  this.title_text_label.gameObject.GetComponentInChildren<EmotionItem>();
                // If no EmotionItem is found, m_lines keeps the count from the previous Open.
                if ((bool)componentInChildren)
                {
					this.m_lines = componentInChildren.GetLine();
				}
				this.SetBgHeight(this.title_text_bg);
                // Every button in the layout is hidden first; SetBtns then shows exactly as many
                // as there are setups.
                for (int j = 0; j < this.title_btns_2.Length; j++)
                {
                    this.title_btns_2[j].gameObject.SetActive(false);
                }
                if ((btnSetups != null) && (btnSetups.Count > 0))
                {
					this.SetBtns(btnSetups, this.title_btns_2);
				}
            }
            else
            {
                this.none_title_root.SetActive(true);
                this.title_root.SetActive(false);
                this.text_label.AddInfo(text);
                EmotionItem item2 = this.text_label.gameObject.GetComponentInChildren<EmotionItem>();
                if ((bool)item2)
                {
                    this.m_lines = item2.GetLine();
                }
                this.SetBgHeight(this.text_bg);
                for (int k = 0; k < this.btns_1.Length; k++)
                {
                    this.btns_1[k].gameObject.SetActive(false);
                }
                if ((btnSetups != null) && (btnSetups.Count > 0))
                {
                    this.SetBtns(btnSetups, this.btns_1);
                }
            }
        }

        private void SetBgHeight(UISprite bg)
        {
            int num = 0;
            // For example, 3 lines give 44 * 3 + 80 = 212 for the background height.
            num = 0x2c * this.m_lines + (2 * this.m_heightOffset);
            bg.height = num;
        }

        private void SetBtns(List<BtnSetup> btnSetups, BtnYellow[] btns)
        {
            for (int i = 0; i < btnSetups.Count; i++)
            {
                // Setups map to buttons by position, so the array needs at least btnSetups.Count
                // entries.
                btns[i].LabelText = btnSetups[i].name;
                // Copied into a local inside the loop so each lambda captures its own setup's
                // callback and not a shared variable.
                UIEventListener.VoidDelegate onClick = btnSetups[i].onClick;
                if (btnSetups[i].isEnable)
                {
                   
                    btns[i].script_btn.isEnabled = true;                
                    UIEventListener.Get(btns[i].gameObject).parameter = i;
                    // Assignment replaces any earlier handler on a reused button. The index comes
                    // back through the listener parameter.
                    UIEventListener.Get(btns[i].gameObject).onClick = delegate(GameObject go)
                    {
                        // Hiding and recording happen before the callback, so a callback that
                        // reopens this window leaves it open.
                        this.Show = false;
                        this.clickedBtnIndex = (int) UIEventListener.Get(go).parameter;
                        if (onClick != null)
                        {
                            onClick(go);
                        }
                    };
                    btns[i].gameObject.SetActive(true);
                }
                else
                {
                    // A disabled setup still shows its labelled button, with isEnabled set to
                    // false.
                    btns[i].gameObject.SetActive(true);
                    btns[i].script_btn.isEnabled = false;
                }                
            }
            // Only the grid of the layout in use is repositioned.
            if (this.has_title)
            {
                this.title_btns_grid.repositionNow = true;
                this.title_btns_grid.Reposition();
            }
            else
            {
                this.btns_grid.repositionNow = true;
                this.btns_grid.Reposition();
            }
        }

        /// <summary>
        /// Describes one button: its label, click callback and enabled state. The data-based
        /// constructors send clicks to OnBtnClick instead of to a caller's callback.
        /// </summary>
        public sealed class BtnSetup
        {
            public string name;
            public UIEventListener.VoidDelegate onClick;
            public bool isEnable;
            public SystemDialogButtonData data;

            public BtnSetup(string name, UIEventListener.VoidDelegate onClick, bool isEnable = true)
            {
                this.name = name;
                this.onClick = onClick;
                this.isEnable = isEnable;
            }

            public BtnSetup(string name, SystemDialogButtonData data)
            {
                this.name = name;
                this.onClick = new UIEventListener.VoidDelegate(this.OnBtnClick);
                this.data = data;
                this.isEnable = true;
            }

            public BtnSetup(string name, SystemDlgRecycleKey key, string param)
            {
                this.name = name;
                this.onClick = new UIEventListener.VoidDelegate(this.OnBtnClick);
                this.data = new SystemDialogButtonData();
                this.data.key = (int) key;
                this.data.str_param = param;
                this.isEnable = true;
            }

            /// <summary>
            /// Null data does nothing. The hyperlink key publishes str_param through
            /// HyperlinkSystem, and every other key sends the data in a
            /// MSG_CS_SystemDialogueRecycle through NetworkManager.
            /// </summary>
            private void OnBtnClick(GameObject go)
            {
                if (this.data != null)
                {
                    MSG_CS_SystemDialogueRecycle recycle;
                    switch (((SystemDlgRecycleKey) this.data.key))
                    {
                        case SystemDlgRecycleKey.SysDlgKeyHyperLink:
                            HyperlinkSystem.Instance.Publish(this.data.str_param);
                            break;

                        default:
                            recycle = new MSG_CS_SystemDialogueRecycle();
                            recycle.btn_data = this.data;
                            NetworkManager.Instance.SendMessage(recycle, true);
                            break;
                    }
                }
            }
        }
    }
}
