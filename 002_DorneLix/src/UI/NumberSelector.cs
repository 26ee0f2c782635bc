/*
 * A plus/minus counter shown in a label. A press changes the value by one, and holding longer than
 * changeDelay seconds keeps changing it at changeSpeed units per second. Every release raises
 * SelectedValueChanged. The float field keeps the fractional progress while a button is held;
 * every write is clamped to limit and displayed truncated to an int.
 */
namespace DorneLix.UI
{
    using System;
    using UnityEngine;

    public class NumberSelector : MonoBehaviour
    {
        public float changeDelay = 0.4f;
        public float changeSpeed = 5f;
        private float delay;
        private float number;
        private bool pressing;
        public GameObject plusBtn;
        public UIEventListener.VoidDelegate SelectedValueChanged { get; set; }
        private float sign;

        public Vector2 limit = new Vector2(0f,10f);
        public GameObject minusBtn;
        public UILabel numberLabel;

        private void Awake()
        {
            UIEventListener.Get(this.plusBtn).onPress = new UIEventListener.BoolDelegate(this.OnPress);
            UIEventListener.Get(this.minusBtn).onPress = new UIEventListener.BoolDelegate(this.OnPress);
            number = Convert.ToSingle(this.numberLabel.text);
        }

        private void OnPress(GameObject go, bool state)
        {
            // sign and delay are reset on every press and release, so a release stops Update from
            // changing the value.
            this.sign = 0f;
            this.pressing = state;
            this.delay = 0f;
            if (state)
            {
                this.sign = go == this.plusBtn ? 1 : -1;
                // Uses the field, not the label. For example, with the label at 3, pressing plus
                // gives 4.
                this.Number = this.number + this.sign;
            }
            else
            {
                // Raised on every release, even when clamping left the value unchanged.
                SelectedValueChanged(base.gameObject);
            }
        }

        private void Update()
        {
            if (this.pressing)
            {
                delay += Time.deltaTime;
                if (delay < this.changeDelay) return;
                // With changeSpeed 5 at 60 fps, each frame adds about 0.083, so the shown integer
                // rises about every 0.2 s after the 0.4 s hold. Going down, truncation toward zero
                // shows the drop at once: 4 becomes 3.917, which displays as 3.
                Number = number + sign * changeSpeed * Time.deltaTime;
            }
        }

        public int SelectValue
        {
            get
            {
                // Parses the label, so the result is the truncated integer and not the fractional
                // progress.
                return int.Parse(this.numberLabel.text);
            }
            set
            {
                this.Number = value;
            }
        }

        private float Number
        {
            get
            {
                // Reading resyncs the field from the label and discards any fractional progress.
                this.number = Convert.ToSingle(this.numberLabel.text);
                return this.number;
            }
            set
            {
                // Clamps, then truncates. With limit (0,10), 12.7 becomes 10 and 3.9 displays as
                // 3.
                this.number = Mathf.Clamp(value, this.limit.x, this.limit.y);
                this.numberLabel.text = ((int)this.number).ToString();
            }
        }
    }
}
