/*
 * Shows a story sequence through the scene director when a rig event triggers it, and fires
 * OnStoryFinish on its rig when the sequence ends. When the battle config does not need stories,
 * the event fires at once so anything waiting on it can still continue. The story id and peace
 * flag are saved through telrelor.WidgetStory.
 */
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Story")]
    public class Story : Widget
    {
        public int storyId = -1;
        public bool setPeace = true;

        private static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnStoryFinish };
        public override Rig.Event[] emitEvents
        {
            get { return s_emitEvent; }
        }

        [Widget.EventMethod]
        public void OnStoryTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            if (BattleSceneManager.Instance.battleConfig.needStory)
            {
                var sceneDirector = SceneDirectors.SceneDirector.Instance;
                // The handler is subscribed before the push so that the director's end callback
                // reaches this widget.
                sceneDirector.callbackOnEnd += OnStoryFinish;
                sceneDirector.Push<SceneDirectors.ShowStory>(storyId, setPeace);
            }
            else
            {
                rig.Fire(Rig.Event.OnStoryFinish);
            }
        }

        private void OnStoryFinish()
        {
            rig.Fire(Rig.Event.OnStoryFinish);
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            return new telrelor.WidgetStory()
            {
                story_id = storyId,
                set_peace = setPeace
            };
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            var data = d as telrelor.WidgetStory;
            storyId = data.story_id;
            setPeace = data.set_peace;
        }
    }
}
