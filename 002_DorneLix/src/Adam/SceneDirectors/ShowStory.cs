/*
 * Shows a story panel during battle. Play pauses battle timers, optionally puts the battlefield
 * into peace, and waits first for the NewStoryPanel to load and then for its story coroutine to
 * finish, before undoing both. Setup expects p[0] as a boxed int story ID and p[1] as a boxed bool
 * peace flag.
 */
using System.Collections;

using UI = DorneLix.UI;
using BM = DorneLix.SkillGuideBinding;

namespace DorneLix.Adam.SceneDirectors {
public class ShowStory : SceneDirector.Director {
    int mStoryId;
    bool mSetPeace;
    public override bool enableCameraSystem {
        get { return true; }
    }

    public override void Setup(params object[] p) {
        mStoryId = (int)p[0];
        mSetPeace = (bool)p[1];
    }

    public override IEnumerator Play() {
        BattleTimeManager.Instance.pauseTimers = true;
        if(mSetPeace)
            BattlefieldManager.Instance.Peace(true);

        var ui = UI.UIManager.Instance;
        UI.NewStoryPanel panel = null;
        yield return ui.StartCoroutine(ui.AsyncGetPanel<UI.NewStoryPanel>(p => panel = (UI.NewStoryPanel)p));
        yield return sceneDirector.StartCoroutine(panel.OpenByCoroutine(mStoryId));

        if(mSetPeace)
            BattlefieldManager.Instance.Peace(false);
        BattleTimeManager.Instance.pauseTimers = false;
    }
} // End of ShowStory
} // End of namespace DorneLix.Adam.SceneDirectors
