/*
 * Keeps a set of named cameras under a persistent manager object and switches which one is active.
 * Init instantiates the manager prefab and stores its component as Instance. Start registers each
 * child of the "root" transform as a camera, and Use switches between them by name and notifies
 * the active one.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
    public class CameraManager : MonoBehaviour
    {
        public static CameraManager Instance { get; private set; }
        public static void Init(GameObject parent)
        {
            // The manager object survives scene loads and is parented under the given object.
            GameObject go = ResourceManager.InstantiateResource("Prefabs_System/Managers/camera_manager") as GameObject;
            DontDestroyOnLoad(go);
            go.transform.parent = parent.transform;
            Instance = go.GetComponent<CameraManager>();
            // Start has not run at this point, so the camera table is still empty and this call
            // finds no camera; Start itself activates "default".
            Instance.Use("default");
        }

        /// <summary>
        ///场景自定义的摄像机
        /// </summary>
        public DorneLix.Adam.CameraSystem cameraSystem;
        /// <summary>
        ///场景控件
        /// </summary>
        public DorneLix.Adam.SceneDirectors.SceneDirector sceneDirector;

        public AudioListener reserveListener;
        public List<AudioListener> audioListeners;

        private Transform mRoot;
        private Dictionary<string, GameObject> mCameras = new Dictionary<string, GameObject>();
        private Dictionary<string, Light> mLights = new Dictionary<string, Light>();
        private GameObject mCurrent = null;

        public GameObject current
        {
            get { return mCurrent; }
        }
        /// <summary>
        /// If the name differs from the current camera, the current one is deactivated and the
        /// named one activated; an unknown name leaves no camera active. OnCameraActive is sent
        /// with p whenever a camera ends up current, even if it was already current.
        /// </summary>
        public void Use(string cameraName, object p = null)
        {
            if (null == mCurrent || string.Compare(cameraName, mCurrent.name) != 0)
            {
                if (null != mCurrent)
                {
                    mCurrent.SetActive(false);
                    mCurrent = null;
                }

                GameObject tmp;
                if (mCameras.TryGetValue(cameraName, out tmp))
                {
                    mCurrent = tmp;
                    mCurrent.SetActive(true);
                }
            }

            if (null != mCurrent)
            {
                mCurrent.SendMessage("OnCameraActive", p, SendMessageOptions.DontRequireReceiver);
            }
        }

        public bool enteredLogin = false;

        public void CleanUp()
        {
            transform.position = Vector3.zero;
            transform.rotation = Quaternion.identity;
        }

        /// <summary>
        /// Hiding the cameras enables the reserve listener, and showing them disables it.
        /// </summary>
        public void SetActive(bool value)
        {
            mRoot.gameObject.SetActive(value);
            reserveListener.enabled = !value;
        }

        void Start()
        {
            // Needs a child named root; each of its children becomes a camera keyed by its name.
            // Duplicate names make Add throw, and a missing "default" child makes the lookup below
            // throw.
            mRoot = transform.Find("root");
            for (int i = 0; i < mRoot.childCount; ++i)
            {
                Transform child = mRoot.GetChild(i);
                child.gameObject.SetActive(false);
                mCameras.Add(child.name, child.gameObject);
            }

            mCurrent = mCameras["default"];
            mCurrent.gameObject.SetActive(true);
        }
    }
}
