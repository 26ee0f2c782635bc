/*
 * A drop-down selector. The main toggle slides the list in, and picking a button, clicking the
 * background box or starting a drag slides it out. InitPopupList either rebuilds the buttons from
 * names through CreatePopupList, or keeps the existing ones and resizes the background. It then
 * wires the listeners, puts the active buttons in one toggle group and selects selectedIndex,
 * placing the selection sprite one frame later. A selection passes refresh either the matching
 * btnsPara value or the button index.
 */
namespace DorneLix.UI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class PopupListCenter : MonoBehaviour
    {
        /// <summary>
        /// When names are given, this list is refilled with only the active buttons CreatePopupList
        /// made. The listeners carry indices into this list.
        /// </summary>
        public List<ToggleBtnTab> btns;
        public GameObject bgBox;
        private List<int> btnParas;
        public UIPanel itemPanel;
        public UIToggle mainButton;
        public UILabel mainLabel;
        public RefreshDelegate refresh;
        public GameObject selectedSprite;
        public TweenPosition tweenPosition;

        /// <summary>
        /// Waits one frame before copying the button position, so layout done during that frame is
        /// reflected.
        /// </summary>
        private IEnumerator ResetSelectedPosition(int index)
        {
            yield return null;

            selectedSprite.gameObject.SetActive(true);
            this.selectedSprite.gameObject.transform.localPosition = btns[index].transform.localPosition;
        }

        public void InitPopupList(string mainText, UIPanel fatherPanel, int selectedIndex = 0, List<string> btnsName = null, List<int> btnsPara = null)
        {
            CreatePopupList component = base.gameObject.GetComponent<CreatePopupList>();
            if (component != null)
            {
                if (btnsName != null)
                {
                    component.SetBtns(btnsName);
                    this.btns.Clear();
                    for (int i = 0; i < component.btns.Count; i++)
                    {
                        if (component.btns[i].isActiveAndEnabled)
                        {
                            this.btns.Add(component.btns[i]);
                        }
                    }
                }
                else
                {
                    // Without new names, the grid is repositioned immediately and the background
                    // is sized for the count of active buttons.
                    component.btnGrid.repositionNow = true;
                    component.btnGrid.Reposition();
                    int num2 = 0;
                    for (int j = 0; j < this.btns.Count; j++)
                    {
                        if (this.btns[j].isActiveAndEnabled)
                        {
                            num2++;
                        }
                    }
                    component.SetBg(num2);
                }
            }
            this.mainLabel.text = mainText;
            // Handlers are added with +=, so they build up with each InitPopupList call on the
            // same object.
            UIEventListener.Get(this.mainButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnMainButtonClick);
            UIEventListener.Get(this.bgBox).onClick += new UIEventListener.VoidDelegate(this.OnBoxClick);
            UIEventListener.Get(this.bgBox).onDragStart += new UIEventListener.VoidDelegate(this.OnBoxClick);
            for (int k = 0; k < this.btns.Count; k++)
            {
                // Every button also closes the list. This loop wires inactive buttons too, while
                // the selection handler below goes only to active ones.
                UIEventListener.Get(this.btns[k].gameObject).onClick += new UIEventListener.VoidDelegate(this.OnBoxClick);
                UIEventListener.Get(this.btns[k].gameObject).onDragStart += new UIEventListener.VoidDelegate(this.OnBoxClick);
            }
            // All active buttons share this one group value, so NGUI keeps at most one of them
            // toggled on.
            int num5 = Panel.GenTabGroupValue();
            for (int m = 0; m < this.btns.Count; m++)
            {
                if (this.btns[m].isActiveAndEnabled)
                {
                    UIEventListener listener = UIEventListener.Get(this.btns[m].gameObject);
                    listener.onClick += new UIEventListener.VoidDelegate(this.OccupationSelected);
                    // The button index is stored as the listener parameter and read back in
                    // OccupationSelected.
                    listener.parameter = m;
                    this.btns[m].script_toggle.group = num5;
                }
            }
            // selectedIndex indexes btns directly, so it must be below the number of buttons.
            this.btns[selectedIndex].script_toggle.value = true;
            // Adds the parent depth so the list draws above the parent panel. For example, a
            // parent depth of 10 and an item depth of 2 give 12.
            this.itemPanel.depth = fatherPanel.depth + this.itemPanel.depth;
            UIManager.Instance.StartCoroutine(ResetSelectedPosition(selectedIndex));
            this.btnParas = btnsPara;
        }

        /// <summary>
        /// Resets to the first button without firing refresh or closing the list. Unlike the init
        /// path, the sprite moves immediately.
        /// </summary>
        public void InitSelectedPosition()
        {
            if (this.btns.Count > 0)
            {
                this.btns[0].script_toggle.value = true;
                this.mainLabel.text = this.btns[0].script_bg_name.text;
                this.selectedSprite.gameObject.transform.localPosition = this.btns[0].transform.localPosition;
            }
        }

        private void OccupationSelected(GameObject go)
        {
            int parameter = (int)UIEventListener.Get(go).parameter;
            this.selectedSprite.gameObject.transform.localPosition = this.btns[parameter].transform.localPosition;
            this.btns[parameter].script_toggle.value = true;
            this.mainLabel.text = this.btns[parameter].script_bg_name.text;
            this.OnItemClick();
            if (this.refresh != null)
            {
                // For example, with btnsPara {5, 8}, clicking button 1 passes 8. With no btnsPara,
                // or an index beyond its end, the index 1 itself is passed.
                this.refresh((this.btnParas != null) && (parameter < this.btnParas.Count) ? this.btnParas[parameter] : parameter);
            }
        }

        /// <summary>
        /// Also bound to drag start, so starting a drag on the box or on a button closes the list.
        /// </summary>
        private void OnBoxClick(GameObject go)
        {
            this.tweenPosition.PlayReverse();
            this.mainButton.value = false;
            this.bgBox.gameObject.SetActive(false);
        }

        /// <summary>
        /// The same closing steps as OnBoxClick, used on the selection path.
        /// </summary>
        private void OnItemClick()
        {
            this.tweenPosition.PlayReverse();
            this.mainButton.value = false;
            this.bgBox.gameObject.SetActive(false);
        }

        private void OnMainButtonClick(GameObject go)
        {
            this.tweenPosition.PlayForward();
            this.mainButton.value = true;
            this.bgBox.SetActive(true);
        }

        public delegate void RefreshDelegate(int type);
    }
}
