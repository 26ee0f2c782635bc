/*
 * Runs a tutorial step that introduces the delegate toggle on the battle panel. It pauses the
 * battle and loads a focus animation under the toggle's "guide" child. The guide dialogue's last
 * page reveals that animation. Once its tween settles, a click on its "block" child turns the
 * toggle on and lets the step finish. The animation is then destroyed and the paused controls are
 * restored.
 */
using System.Collections;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
    public class DelegateGuide : SceneGuide 
    {
        [System.Serializable]
        public class Config
        {
            public string uiFocusAnim;
            public GuideNoticeDialogue.Args illustration;
        }

        /// <summary>
        /// Read through sceneDirector on each access, so it always reflects the director's current
        /// delegateGuideConfig.
        /// </summary>
        Config config
        {
            get { return sceneDirector.delegateGuideConfig; }
        }

        GameObject mFocusAnim;
        TweenWidth mTweener;
        /// <summary>
        /// Set only by the block's click handler; Play polls it once per frame to know when the
        /// player has acted.
        /// </summary>
        bool mEnabledDelegate;

        public override IEnumerator Play(){
            battlefield.Peace(true);
            
            disablePauseBtn = true;
            yield return StartCoroutine(LoadFocusAnim());
            
            hideDelegate = false;

            // If LoadFocusAnim failed, mFocusAnim stays null and the whole guided interaction is
            // skipped; only the control restoration below runs.
            if(null != mFocusAnim){
                yield return StartCoroutine(GuideNoticeDialogue.Play(config.illustration, false, EnableDelegate));

                // Waits for the tween's duration, or 0.5 s when no TweenWidth exists. The loop
                // below then also waits while the tween component is still enabled.
                yield return new WaitForSeconds( mTweener== null? 0.5f : mTweener.duration);
                    
                while( mTweener != null && mTweener.enabled){
                yield	return null;
                }

                // The block's collider is enabled only after the animation has settled, so clicks
                // cannot land during the reveal.
                var block = mFocusAnim.transform.Find("block").gameObject; 
                block.GetComponent<BoxCollider>().enabled = true;
                UIEventListener.Get(block).onClick = _ =>
                {
                    battlePanel.delegateToggle.value = true;
                    mEnabledDelegate = true;
                };

                while(! mEnabledDelegate){
                    yield return null;
                }

                GuideNoticeDialogue.Close(false);
                UnityEngine.Object.Destroy(mFocusAnim);
            }

            enableHeroSwitch = true;
            enablePartners = true;
            disablePauseBtn = false;
            battlefield.Peace(false);
        }

        /// <summary>
        /// Dialogue page callback: only the final page reveals the animation. With 3 pages, only
        /// index 2 matches.
        /// </summary>
        void EnableDelegate(int index)
        {
            if(index == config.illustration.contents.Length -1){
                mFocusAnim.SetActive(true);
            }
        }

        /// <summary>
        /// Any exception while taking or placing the loaded object is logged and not rethrown,
        /// which leaves mFocusAnim null.
        /// </summary>
        IEnumerator LoadFocusAnim(){
            var coroutine = LoadAsset(config.uiFocusAnim, ResourceManager.AssetType.UI, null);
            yield return coroutine.coroutine;

            try{
                var go = coroutine.ReturnValue<GameObject>();
                go.transform.parent = battlePanel.delegateToggle.transform.Find("guide");
                go.transform.Reset();
                mFocusAnim = go;
                mTweener = mFocusAnim.GetComponent<TweenWidth>();
            }
            catch(System.Exception e){
                Debug.LogException(e);
            }
        }
    }
}
