/*
 * Pools AvatarRenderer stages and lines them up along the x axis from rootPosition, one offset
 * apart in active-list order. The active list works as a stack: adding a renderer hides and
 * unlights earlier renderers of other groups, so only the newest group is shown. Removing one
 * re-shows the new top renderer and the run of its group directly below it. Deleted renderers are
 * disposed, deactivated and kept for reuse by New.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class AvatarRendererManager : MonoBehaviour
    {
        [System.Serializable]
        public class RenderTextureArgs
        {
            public RenderTextureFormat format;
            public int antiAliasing = 1;
            public int width = 1024;
            public int height = 512;
            public int depth = 24;
        }

        public AvatarRenderer prefab;
        public RenderTextureArgs renderTextureArgs;
        public Vector3 rootPosition = new Vector3(1000, 1000, 1000);
        public float offset = 100.0f;

        public static AvatarRendererManager Instance;

        private List<AvatarRenderer> mActiveRenderers = new List<AvatarRenderer>();
        private List<AvatarRenderer> mDeactiveRenderers = new List<AvatarRenderer>();

        private int mIndex = 0;
        private int mGroupCounter = 0;

        public static void Init(GameObject parent)
        {
            GameObject go = ResourceManager.InstantiateResource("Prefabs_System/Managers/avatar_renderer_manager") as GameObject;
            Object.DontDestroyOnLoad(go);
            go.transform.parent = parent.transform;
            Instance = go.GetComponent<AvatarRendererManager>();
        }

        public int nextGroup
        {
            get
            {
                // Post-increment, so groups are handed out as 0, 1, 2 and so on.
                return mGroupCounter++;
            }
        }

        public AvatarRenderer New(int group = -1)
        {
            AvatarRenderer avr;
            // Reuses the most recently deleted renderer before instantiating a new one.
            if (mDeactiveRenderers.Count > 0)
            {
                avr = mDeactiveRenderers[mDeactiveRenderers.Count - 1];
                mDeactiveRenderers.RemoveAt(mDeactiveRenderers.Count - 1);
            }
            else
            {
                GameObject go = Object.Instantiate(prefab.gameObject) as GameObject;
                go.transform.parent = transform;
                avr = go.GetComponent<AvatarRenderer>();
            }

            // Placed at the next slot; e.g. with two active renderers and an offset of 100, it
            // goes to rootPosition plus (200, 0, 0).
            avr.transform.localPosition = Position(mActiveRenderers.Count);
            avr.transform.localRotation = Quaternion.identity;
            avr.transform.localScale = Vector3.one;
            avr.gameObject.SetActive(true);
            avr.name = string.Format("av#{0}", mIndex++);

            // A group of -1 is replaced by a fresh group, so that renderer shares its group with
            // no other.
            avr.Init(group == -1 ? nextGroup : group);
            AddActiveRenderer(avr);

            return avr;
        }

        public void Delete(ref AvatarRenderer ar)
        {
            if (null != ar)
            {
               bool wasActive = mActiveRenderers.Contains(ar);
               RemoveActiveRenderer(ar);

               // The remaining renderers are moved so the slots stay contiguous after the removal.
               for (int i = 0; i < mActiveRenderers.Count; ++i)
               {
                   mActiveRenderers[i].transform.localPosition = Position(i);
               }

               ar.Dispose();
               ar.gameObject.SetActive(false);
               // Only renderers that were in the active list are kept for reuse; others were
               // passed to Object.Destroy by RemoveActiveRenderer and are dropped from the reuse
               // list.
               if (wasActive)
               {
                   mDeactiveRenderers.Add(ar);
               }
               else
               {
                   mDeactiveRenderers.Remove(ar);
               }
               ar = null;
            }
        }

        private void AddActiveRenderer(AvatarRenderer ar)
        {
            if (mActiveRenderers.Count > 0)
            {
                // Walks back from the newest renderer and stops at the first one already hidden.
                // E.g. active [A g0, B g1, C g1] plus D g1 keeps B and C and hides A; adding E g2
                // then hides D, C and B and stops at A.
                for (int i = mActiveRenderers.Count - 1; i >= 0; --i)
                {
                    AvatarRenderer new_ar = mActiveRenderers[i];
                    if (!new_ar.gameObject.activeSelf)
                    {
                        break;
                    }

                    if (ar.group == -1 || ar.group != new_ar.group)
                    {
                            new_ar.enableLight = false;
                            new_ar.gameObject.SetActive(false);
                    }
                }
            }

            ar.enableLight = true;
            mActiveRenderers.Add(ar);
        }

        private void RemoveActiveRenderer(AvatarRenderer ar)
        {
          try{
            int index = mActiveRenderers.IndexOf(ar);
            if (index < 0)
            {
                // A renderer that is not in the active list is destroyed instead of being
                // rearranged.
                ar.enableLight = false;
                Object.Destroy(ar.gameObject);
                return;
            }

            if (index == mActiveRenderers.Count - 1)
            {
               ar.enableLight = false;
            }

            mActiveRenderers.RemoveAt(index);
            if (mActiveRenderers.Count > 0)
            {
                // The new top renderer and the consecutive renderers of its group below it are
                // shown and lit again, undoing what AddActiveRenderer hid.
                AvatarRenderer active_ar = mActiveRenderers[mActiveRenderers.Count - 1];
                active_ar.gameObject.SetActive(true);
                active_ar.enableLight = true;
                if (active_ar.group != -1)
                {
                    for (int i = mActiveRenderers.Count - 2; i >= 0; --i)
                    {
                        AvatarRenderer new_ar = mActiveRenderers[i];
                        if (active_ar.group != new_ar.group)
                        {
                            break;
                        }
                        new_ar.gameObject.SetActive(true);
                        new_ar.enableLight = true;
                    }
                }
            }
            }catch(System.Exception e){
                // Any exception here is logged, and Delete goes on to dispose and deactivate the
                // renderer.
                Debug.LogError("Error-----:"+ e.Message);
            }
        }

        private Vector3 Position(int i)
        {
            return rootPosition + new Vector3(offset * i, 0.0f, 0.0f);
        }
    }
}
