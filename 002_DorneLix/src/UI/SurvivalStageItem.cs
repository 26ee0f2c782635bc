/*
 * Drives one book on the arena main page. ShowBooks uses the stage type and the active and
 * finished flags to pick the open or closed sprite and to decide which markers and effects show.
 * BookPlayForward is a coroutine that tweens the book to a new local position and ends when the
 * tween stops running.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Locale;
using table;
using DorneLix.Table;
using divine;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    /// <summary>
    /// 擂台 主页 类型项
    /// </summary>
    public class SurvivalStageItem : MonoBehaviour
    {
        /// <summary>
        /// 动画
        /// </summary>
        public TweenPosition book_tween_position = null;

        /// <summary>
        /// 图片
        /// </summary>
        public UISprite book_sprite = null;

        /// <summary>
        /// 成功英文字
        /// </summary>
        public UISprite book_success = null;

        /// <summary>
        /// Lock marker, shown only while the stage is neither active nor finished. Like the other
        /// markers it is optional, since ShowBooks skips it when null.
        /// </summary>
        public UISprite book_clock;

        /// <summary>
        /// 亮光效果
        /// </summary>
        public EffectPoint book_effect = null;

        /// <summary>
        /// 打开书本 序列帧特效
        /// </summary>
        public EffectPoint book_open_effect = null;

        /// <summary>
        /// stage_type_ and stage_active_ keep the last values passed to ShowBooks.
        /// </summary>
        [HideInInspector]
        public int stage_type_;

        [HideInInspector]
        public bool stage_active_;

        /// <summary>
        /// 图片事件
        /// </summary>
        public UIEventListener.VoidDelegate BookClick { set { UIEventListener.Get(book_sprite.gameObject).onClick += value; } }

        /// <summary>
        /// 显示图片 副标题
        /// </summary>
        /// <param name="stage_type"> 阶段类型 </param>
        /// <param name="stage_active"> 当前阶段是否开启 </param>
        /// <param name="has_finish"> 是否完成 </param>
        public void ShowBooks(int stage_type, bool stage_active, bool has_finish)
        {
            stage_type_ = stage_type;
            stage_active_ = stage_active;
            // stage_type indexes both sprite arrays, so it must be in range for them. book_sprite
            // is used without a null check, unlike the optional parts below, so it must be
            // assigned.
            book_sprite.spriteName = has_finish ? Atlas.Sprite.books_open[stage_type] : Atlas.Sprite.books_close[stage_type];
            book_sprite.MakePixelPerfect();

            if (book_clock != null)
            {
                book_clock.gameObject.SetActive(!stage_active && !has_finish);
            }

            if (book_success != null)
            {
                book_success.gameObject.SetActive(has_finish);
            }

            if (book_effect != null)
            {
                // For example, active and not finished shows and plays both effects. Finished
                // shows only the success marker. Neither active nor finished shows only the lock.
                book_effect.gameObject.SetActive(stage_active && !has_finish);
                if (stage_active && !has_finish)
                {
                    book_effect.Play();
                }
            }

            if (book_open_effect != null)
            {
                book_open_effect.gameObject.SetActive(stage_active && !has_finish);
                if (stage_active && !has_finish)
                {
                    book_open_effect.Play();
                }
            }
        }

        /// <summary>
        /// 播放位置动画
        /// </summary>
        /// <param name="to_positiom"> 位置目标 </param>
        public IEnumerator BookPlayForward(Vector3 to_positiom)
        {
            // The tween starts from the current local position rather than its stored from value,
            // so each move continues from where the last one ended.
            book_tween_position.from = book_tween_position.transform.localPosition;
            book_tween_position.to = to_positiom;
            book_tween_position.ResetToBeginning();
            book_tween_position.PlayForward();
            // Polls once per frame until the tween component is no longer active and enabled, so
            // callers can yield on this coroutine to wait for the move to finish.
            while (book_tween_position.isActiveAndEnabled)
            {
                yield return null;
            }
        }
    }
}
