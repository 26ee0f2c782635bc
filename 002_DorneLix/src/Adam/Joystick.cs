/*
 * Shows touch feedback effects on the UI: a flash on tap, a hold marker under the finger, and a
 * control effect stretched from the drag start to the finger. After release, the hold marker eases
 * back to the control effect's start, and both hide once it arrives. Init loads the prefab once
 * under the UI root, while the static Instance used by Destroy is set in Awake rather than by
 * Init's callback.
 */
using UnityEngine;
using System.Collections;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix.Adam
{
    public class Joystick : MonoBehaviour
    {
        public GameObject tapFx;
        public GameObject holdFx;
        public GameObject ctrlFx;
        public float resetSpeed;

        Transform m_ctrlPoint;

        public static Joystick Instance { get; private set; }

        TouchRecognizer recognizer { get { return TouchRecognizer.Instance; } }

        public static IEnumerator Init()
        {
            // Loads only when no instance exists, and waits for the load through a coroutine
            // started on BattlefieldManager.
            if (Instance == null)
            {
                var coroutine = ResourceManager.LoadAsset("Prefabs_Effect/joystick", ResourceManager.AssetType.Effect,
                (name, obj) =>
                {
                    var ret = ResourceManager.InstantiateResource(obj) as GameObject;
                    ret.transform.parent = UIManager.Instance.UIRoot.transform;
                    ret.transform.localScale = Vector3.one;
                },
                null, null, true);

                yield return BattlefieldManager.Instance.StartCoroutine(coroutine);
            }
        }

        public static void Destroy()
        {
            if (Instance != null)
            {
                ResourceManager.DestroyResource(Instance.gameObject, false);
                Instance = null;
            }
        }

    	void Awake ()
        {
            Instance = this;
            // Every material of each effect and of its children is set to render queue 100.
            FindMaterialAndChangeRenderQueue(tapFx.transform);
            FindMaterialAndChangeRenderQueue(holdFx.transform);
            FindMaterialAndChangeRenderQueue(ctrlFx.transform);
            // m_ctrlPoint is the child that UpdateCtrlFx moves to the finger.
            m_ctrlPoint = ctrlFx.transform.FindChild("Dummy002");
    	}

        void Update()
        {
            if (recognizer.hasTapped)
            {
                tapFx.transform.position = ScreenToWorld(recognizer.position);
                // Turning the tap effect off and on again restarts it at the new position, even
                // when it is already showing.
                tapFx.SetActive(false);
                tapFx.SetActive(true);
            }

            if (FingerGestures.Touches.Count > 0)
            {
                var startPosition = ScreenToWorld(recognizer.startPosition);
                var position = ScreenToWorld(recognizer.position);

                holdFx.SetActive(true);
                holdFx.transform.position = position;

                // The control effect appears only once the touch becomes a drag; a plain hold
                // shows only holdFx.
                if (recognizer.dragging)
                {
                    UpdateCtrlFx(startPosition, position);
                    ctrlFx.SetActive(true);
                }
            }
            else
            {
                // After release, the hold marker moves resetSpeed * deltaTime of the remaining gap
                // per frame (10 * 0.02 gives a fifth) and redraws the control effect each step.
                // Once it is within 0.01 units, both effects hide.
                if (holdFx.activeSelf && ctrlFx.activeSelf && Vector3.Distance(holdFx.transform.position, ctrlFx.transform.position) > 0.01f)
                {
                    holdFx.transform.position = Vector3.Lerp(holdFx.transform.position, ctrlFx.transform.position, resetSpeed * Time.deltaTime);
                    UpdateCtrlFx(ctrlFx.transform.position, holdFx.transform.position);
                }
                else
                {
                    holdFx.SetActive(false);
                    ctrlFx.SetActive(false);
                }
            }
        }

        private void UpdateCtrlFx(Vector3 startPosition, Vector3 position)
        {
            ctrlFx.transform.position = startPosition;
            var dir = position - startPosition;
            ctrlFx.transform.rotation = Quaternion.LookRotation(dir);
            var eulerAngles = ctrlFx.transform.rotation.eulerAngles;
            // The look rotation points the effect along the drag, then z is forced to 90 while the
            // other angles are kept.
            eulerAngles.z = 90;
            ctrlFx.transform.eulerAngles = eulerAngles;

            m_ctrlPoint.position = position;
        }

        private void FindMaterialAndChangeRenderQueue(Transform t)
        {
            if (t.gameObject.renderer != null)
            {
                var materials = t.gameObject.renderer.materials;
                for (int i = 0; i < materials.Length; ++i)
                {
                    var material = materials[i];
                    if (material != null && material.shader != null)
                    {
                        material.renderQueue = 100;
                    }
                }
            }
            // Recurses over the whole child hierarchy.
            for (int i = 0; i < t.childCount; ++i)
            {
                FindMaterialAndChangeRenderQueue(t.GetChild(i));
            }
        }

        private Vector3 ScreenToWorld(Vector2 pos)
        {
            // Screen pixels go to viewport coordinates and then to world space through the active
            // UI camera.
            var p = UICamera.currentCamera.ScreenToViewportPoint(new Vector3(pos.x, pos.y));
            return UICamera.currentCamera.ViewportToWorldPoint(p);
        }
    }
}
