/*
 * Drives the 3D summoning scene behind the draw screens. Its camera renders into an offscreen
 * texture that a UI texture shows, and it plays camera and book clips and particle effects in
 * timed sequences. ShowPanelAni, DrawAni and BackToCallHero each stop every running coroutine,
 * store their callback in a field and start one sequence, so only the latest sequence runs and
 * only its caller is called back. InitState creates the render texture and hides all effects, and
 * it must run before SetBgRenderTex can hand the texture out. DrawAni also loads CallSuccessPanel
 * and preloads the award icons while the book and camera clips play.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix;

public class CallHeroScene : MonoBehaviour
{
    public Animation CamAni;
    public Animation BookAni;
    public Camera Cam;

    public List<ParticleSystem> OpenCallEffectList;
    public List<ParticleSystem> DrawCallEffectList;
    public List<ParticleSystem> DrawCallEffectXList;
    public ParticleSystem OpenCallPanelEffect;
    public ParticleSystem DrawCallEffect;
    public ParticleSystem OpenBookEffct;
    public ParticleSystem DrawCallEffect1;
    public ParticleSystem DrawCallEffect2;
    public ParticleSystem DrawCallEffect3;

    System.Action showPanelCallback;
    System.Action drawCallback;
    System.Action backToCallHeroCallback;

    string showCamAnimationName = "choukajingtou_fanhui";
    string drawCamAnimationName = "choukajingtou_feijingtou";
    string showBookAnimationName = "zhaohuanshu_open";
    string drawBookAnimationName = "zhaohuanshu_chouka";
    string flipBookAnimationName = "zhaohuanshu_flip";

    /// <summary>
    /// Created once in InitState. The camera on CamAni draws into it, and SetBgRenderTex assigns it
    /// to a UI texture.
    /// </summary>
    RenderTexture bgRenderTex;

    // 标准分辨率，防止在PC上测试时分辨率不同，摄像机出问题
    Vector2 standardResolution = new Vector2(640f, 1136f);
    /// <summary>
    /// Length in seconds of the clip last started by PlayAni.
    /// </summary>
    float aniTime = 0;

    /// <summary>
    /// Set by DrawAni. DrawAnimation reads its draw_type to pick effects and its awards to preload
    /// icons.
    /// </summary>
    private proto.MSG_SC_DrawResult mDrawResult;
    private bool isTen = false;

    public void InitState()
    {
        if (bgRenderTex == null) {
            // 640/1136 is about 0.563. A camera wider than that, such as 1.78 on a 16:9 landscape
            // screen, renders at the real screen size; narrower ones keep 640x1136.
            float standardWidth = standardResolution.x / standardResolution.y;
            Vector2 resolution = standardResolution;
            if (Cam.aspect > standardWidth) {
                resolution = new Vector2(Screen.width, Screen.height);
            }
            bgRenderTex = new RenderTexture((int)resolution.x, (int)resolution.y, 20);
            bgRenderTex.anisoLevel = 1;
            bgRenderTex.antiAliasing = 1;
            bgRenderTex.useMipMap = false;
        }
        if (bgRenderTex != null) {
            // The camera is looked up on the CamAni object, so the animated camera is the one
            // redirected into the texture.
            var camera = CamAni.GetComponent<Camera>();
            if (camera != null) {
                camera.targetTexture = bgRenderTex;
                Debug.Log("Camaspect -------:" + camera.aspect);
            }
        }
        //隐藏特效
        OpenCallPanelEffect.gameObject.SetActive(false);
        DrawCallEffect.gameObject.SetActive(false);
        OpenBookEffct.gameObject.SetActive(false);
        DrawCallEffect1.gameObject.SetActive(false);
        DrawCallEffect2.gameObject.SetActive(false);
        DrawCallEffect3.gameObject.SetActive(false);

        SetEffectHide(OpenCallEffectList);
        SetEffectHide(DrawCallEffectList);
        SetEffectHide(DrawCallEffectXList);
    }

    void SetEffectHide(List<ParticleSystem> pList)
    {
        for(int i=0; i<pList.Count;i++)
        {
            pList[i].gameObject.SetActive(false);
        }
    }

    // 播放动画
    float PlayAni(Animation pAni, string pClipName)
    {
        // The clip is rewound and set to speed 1, so the returned length is also its real play
        // time in seconds.
        AnimationState clip = pAni[pClipName];
        aniTime = 0;
        if (null != clip)
        {
            clip.normalizedTime = 0;
            clip.speed = 1;
            pAni.Play(clip.name);
        }
        aniTime = clip.length;
        return aniTime;
    }

    //播放特效
    void PlayEffect(ParticleSystem ps)
    {
        if (ps != null)
        {
            // Switching the object off and then on restarts the effect from its first frame, even
            // when it was already playing.
            ps.gameObject.SetActive(false);
            ps.gameObject.SetActive(true);
            ps.Play();
        }
    }

    void PlayEffect(List<ParticleSystem> pList)
    {
        for(int i=0; i<pList.Count; i++)
        {
            if (pList[i] != null)
            {
                PlayEffect(pList[i]);
            }
        }
    }

    // 延迟关闭特效
    IEnumerator DelayHideEffect(GameObject go,float delay)
    {
        yield return new WaitForSeconds(delay);
        // Waits one extra frame after the delay before the object is deactivated.
        yield return null;
        go.SetActive(false);
    }

    //停止特效
    void StopEffect(ParticleSystem ps)
    {
        if (ps != null)
        {
            ps.Stop();
            ps.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 完整播放一个动画
    /// </summary>
    /// <param name="pAni">Animation</param>
    /// <param name="pClipName">Clip name</param>
    IEnumerator PlayAniCoroutine(Animation pAni, string pClipName)
    {
        // Waits for the whole clip, so a sequence can chain clips with yield return.
        float duration = PlayAni(pAni, pClipName);
        yield return new WaitForSeconds(duration);
    }
    /// <summary>
    /// 居中背景缩放动画
    /// 该动画为scene动画,在此处手动控制播放, 因为该动画作用字节点包括相机. 
    /// 如果相机被选中将不能更改grid组件的属性(cell size)
    /// </summary>
    public void ShowPanelAni(System.Action pCallback = null)
    {
        showPanelCallback = pCallback;
        // Cancels any running sequence, including pending DelayHideEffect calls, before the new
        // one starts.
        StopAllCoroutines();
        StartCoroutine(ShowPanelAnimation());
    }

    IEnumerator ShowPanelAnimation()
    {
        // Holds the book on the first frame of its opening clip, so it stays closed while the
        // camera clip plays.
        SetFrame(BookAni, showBookAnimationName);
        PlayEffect(OpenCallEffectList);
        yield return StartCoroutine(PlayAniCoroutine(CamAni, showCamAnimationName));
        UISound.Play(10057);
        yield return StartCoroutine(PlayAniCoroutine(BookAni, showBookAnimationName));

        // 回调
        if (showPanelCallback != null)
        {
            showPanelCallback();
        }
    }

    /// <summary>
    /// 抽奖动画, 展示的时候, 会先停到开始动画的最后一帧
    /// </summary>
    /// <param name="pDelay">延迟时间</param>
    /// <param name="pCallback">回调</param>
    public void DrawAni(float pDelay = 0, System.Action pCallback = null, proto.MSG_SC_DrawResult pDrawResult = null)
    {
        mDrawResult = pDrawResult;

        drawCallback = pCallback;
        StopAllCoroutines();
        StartCoroutine(DrawAnimation(pDelay));
    }

    IEnumerator DrawAnimation(float pDelay)
    {
        yield return new WaitForSeconds(pDelay);

        // Waits on UIManager until CallSuccessPanel is loaded and has preloaded the award icons,
        // so they are ready when the callback opens the result view.
        yield return DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.CallSuccessPanel>((panel)=>
        {
            DorneLix.UI.CallSuccessPanel csp = panel as DorneLix.UI.CallSuccessPanel;
            csp.PreLoadAsset(mDrawResult.draw_type,mDrawResult.awards);
        }));
        
        // A ten-card gold draw (HCC_TYPE_GOLD_10) uses the X effect list; every other draw type
        // uses DrawCallEffectList.
        var effects = mDrawResult.draw_type == proto.DrawType.HCC_TYPE_GOLD_10 ? DrawCallEffectXList : DrawCallEffectList;
        PlayEffect(effects);
        PlayAni(BookAni, drawBookAnimationName);
        // Only the last effect in the chosen list is switched off after its own particle length;
        // the others stay active.
        var hiedeEffect = effects[effects.Count-1].gameObject;
        StartCoroutine(DelayHideEffect(hiedeEffect, hiedeEffect.transform.ParticleSystemLength()));
        UISound.Play(10059);
        float tDuration = PlayAni(CamAni, drawCamAnimationName);

        // The callback fires 0.3 s before the camera clip ends. For example, a 2.0 s clip calls
        // back at 1.7 s, so the next UI can overlap the end of the clip.
        yield return new WaitForSeconds(tDuration - 0.3f);

        if (drawCallback != null)
        {
            drawCallback();
        }
    }

    /// <summary>
    /// 返回召唤界面
    /// </summary>
    /// <param name="pCallback"></param>
    public void BackToCallHero(System.Action pCallback = null)
    {
        backToCallHeroCallback = pCallback;
        StopAllCoroutines();
        StartCoroutine(BackToCallHeroCoroutine());
    }

    IEnumerator BackToCallHeroCoroutine()
    {
        // Fades to black first, so the callback and the reset of the scene happen while the screen
        // is covered.
        yield return DorneLix.UI.UIManager.Instance.screenFader.Fade(DorneLix.UI.ScreenFader.Flag.Clear_Black);
        if (backToCallHeroCallback != null)
        {
            backToCallHeroCallback();
        }

        // Poses the camera and book on the last frame of the show clips (pIsStart false gives
        // normalizedTime 1), which leaves the scene in its opened state before it fades back in.
        SetFrame(CamAni, showCamAnimationName, false);
        SetFrame(BookAni, showBookAnimationName, false);
        yield return DorneLix.UI.UIManager.Instance.screenFader.Fade(DorneLix.UI.ScreenFader.Flag.Black_Clear);
    }

    /// <summary>
    /// 翻开动画
    /// </summary>
    public IEnumerator TurnPageAniCoroutine()
    {
        // Waits only half of the flip clip, so the caller resumes while the page is mid-turn.
        float aniDuration = PlayAni(BookAni, flipBookAnimationName) / 2;
        yield return new WaitForSeconds(aniDuration);
    }

    /// <summary>
    /// 设置动画的某一帧
    /// </summary>
    /// <param name="pAni">Animation</param>
    /// <param name="pClipName">Clip name</param>
    /// <param name="pIsStart">If set to <c>true</c> p is start.</param>
    void SetFrame(Animation pAni, string pClipName, bool pIsStart = true)
    {
        AnimationState clip = pAni[pClipName];
        if (null != clip)
        {
            // The clip is enabled only while Sample applies its pose and is disabled right after,
            // so the pose stays in place without the clip advancing.
            clip.normalizedTime = pIsStart ? 0 : 1;
            clip.weight = 1;
            clip.enabled = true;
            pAni.Sample();
            clip.enabled = false;
        }
    }

    //设置背景
    public void SetBgRenderTex(UITexture tex)
    {
        // Before InitState has made the texture, the UI texture is left unchanged.
        if (bgRenderTex != null)
        {
            tex.mainTexture = bgRenderTex;
        }
    }
}
