/*
 * Builds 3D character and weapon models for NGUI panels. Create or CreateWait looks up an
 * animation record and runs a coroutine on UIManager's Avatar. That coroutine loads and
 * instantiates the prefab, scales it, puts it on layer 8 and attaches an AvatarModel. It then
 * parents the model under the anchor, fits weapons from the equipment table and registers it with
 * Avatar, keyed by the owning panel. Character models start inactive, and Show activates one and
 * plays its first animation. Weapon-only models follow a similar load path through
 * CreateWeaponWait and can be set spinning with RotateWeaponAvatar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix;
using IFNet;
using DorneLix.Adam;
using DorneLix.Manager;

// UI系统中的3D模型
namespace DorneLix.UI
{

    /// <summary>
    /// Component added to each spawned model; it remembers the owning panel, the animation prefix
    /// and the pending first animation so that the model can later be shown, animated, re-anchored
    /// or destroyed.
    /// </summary>
    public class AvatarModel : MonoBehaviour
    {
        private delegate void SetupAvatarD(AvatarModel a);

        /// <summary>
        /// Set by the creating coroutine to the first Animation found in the model's children; it
        /// may stay null, which PlayAnimation and Show both tolerate.
        /// </summary>
        public new Animation animation;

        /// <summary>
        /// Joined with an underscore to names passed to PlayAnimation; weapon models get null here.
        /// </summary>
        string m_animPrefix;
        /// <summary>
        /// Animation name given at creation, played by the first Show.
        /// </summary>
        string m_initialAnimation;
        UIPanel m_owner;

        internal UIPanel owner { get { return m_owner; } }

        /// <summary>
        /// Waits on two asynchronous steps (the prefab load and the weapon loads), so anchor and
        /// owner are rechecked after each; a Unity object destroyed in the meantime compares equal
        /// to null, and the half-built model is then destroyed instead of registered.
        /// </summary>
        static IEnumerator CreateAvatar(AnimRecord animRecord, Transform anchor, UIPanel owner, int depth,
                                        System.String animName, int weapon, bool shadow)
        {
            if (animRecord == null)
            {
                yield break;
            }
            Avatar avatar = UIManager.Instance.Avatar;
            // Drops any model this panel already shows before the slow load starts.
            avatar.RemoveByOwner(owner);

            //load and instantiate
            string prefab = animRecord.prefab;
            ResourceManager.AssetType type = ResourceManager.AssetType.Player;
            // Prefabs whose path contains the Monster asset root load as Monster assets;
            // everything else loads as Player.
            if (prefab.Contains(ResourceManager.assetConfig[(int)ResourceManager.AssetType.Monster].pathRoot))
                type = ResourceManager.AssetType.Monster;
            Object load_obj = null;
            IEnumerator createRoutine = ResourceManager.LoadAsset(prefab, type,
                (string name, Object obj) =>
                {
                    // The callback only keeps the asset; instantiation happens after the load
                    // coroutine has finished.
                    load_obj = obj;
                }
            );
            MonoBehaviour invoker = UIManager.Instance.Avatar;
            // The load runs on the Avatar component, and this coroutine resumes when that load
            // completes.
            yield return invoker.StartCoroutine(createRoutine);
            GameObject gameObject = ResourceManager.InstantiateResource(load_obj) as GameObject;

            if (null == gameObject)
            {
                Debug.LogError("unable to instantiate " + prefab);
                yield break;
            }

            DorneLix.Adam.HeroCommonAnimations.Instance.Setup(gameObject);

            if (null == anchor || null == owner)
            {
                ResourceManager.DestroyResource(gameObject);
                yield break;
            }
            //modify scale
            float scale = animRecord.exhibit_scale * gameObject.transform.localScale.x;
            gameObject.transform.localScale = new Vector3(scale, scale, scale);

            NGUITools.SetLayer(gameObject, 8);
            AvatarModel avatarModel = gameObject.AddComponent<AvatarModel>();
            avatarModel.animation = gameObject.GetComponentInChildren<Animation>();

            // 添加假阴影
            var initializer = gameObject.GetComponent<FakeShadowInitializer>();
            // Kept inactive until Show activates it.
            gameObject.SetActive(false);
            var fakeShadow = initializer == null ? null : initializer.fakeShadow;
            if (fakeShadow != null)
            {
                // The shadow flag only toggles an existing fake shadow; prefabs without
                // FakeShadowInitializer get none.
                fakeShadow.gameObject.SetActive(shadow);
            }

            // 特殊设置角色模型朝向
            Vector3 rotation = Vector3.zero;
            // Only the main and battle scenes read per-hero orientation; elsewhere the rotation
            // stays zero relative to the anchor.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain || GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                // There is no break, so when several hero_type strings occur in the instantiated
                // name, the last matching row's rotation wins.
                for (int k = 0; k < TableManager.Instance.hero_ui_.RecordList.Count; k++)
                {
                    var hero_ui_record = TableManager.Instance.hero_ui_.RecordList[k];
                    if (gameObject.name.Contains(hero_ui_record.hero_type))
                    {
                        rotation = new Vector3(hero_ui_record.rot_x, hero_ui_record.rot_y, hero_ui_record.rot_z);
                    }
                }
            }
            // Position stays at the anchor origin; only the rotation comes from the table.
            avatarModel.Setup(anchor.transform, owner, animRecord.anim_prefix, animName, Vector3.zero, rotation);

            //modify appearance
            yield return invoker.StartCoroutine(UpdateWeapon(gameObject, weapon));

            if (null == anchor || null == owner)
            {
                ResourceManager.DestroyResource(gameObject);
                yield break;
            }

            if (null != avatarModel.animation)
            {
                avatarModel.animation.cullingType = AnimationCullingType.AlwaysAnimate;
            }

            if (gameObject != null)
            {
                gameObject.AddComponent<ChangeAvatarMaterial>();

                // 法术粒子效果显示
                PutParticleAtFront ppa = gameObject.AddComponent<PutParticleAtFront>();
                ppa.panel = owner;
                ppa.depth = depth;

                // Removes again because another Create for the same panel may have finished during
                // the waits, so this model replaces whatever that panel registered in the
                // meantime.
                avatar.RemoveByOwner(owner);
                avatar.Add(avatarModel);
            }
        }

        /// <summary>
        /// Fire-and-forget form that starts CreateWait on the Avatar component. The defaults are
        /// weapon -1, no animation name, depth 10 and a shadow.
        /// </summary>
        public static void Create(Transform anchor, UIPanel owner, int animId, int weapon = -1, System.String animName = null, int depth = 10, bool shadow = true)
        {
            IEnumerator coroutine = CreateWait(anchor, owner, animId, weapon, animName, depth, shadow);
            UIManager.Instance.Avatar.StartCoroutine(coroutine);
        }

        /// <summary>
        /// Returns the coroutine without starting it so callers can yield on it; a null record
        /// makes the coroutine end at once.
        /// </summary>
        public static IEnumerator CreateWait(Transform anchor, UIPanel owner, int animId, int weapon = -1, System.String animName = null, int depth = 10, bool shadow = true)
        {
            AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(animId);
            return CreateAvatar(animRecord, anchor, owner, depth, animName, weapon, shadow);

        }


        /// <summary>
        /// 武器
        /// </summary>
        private static IEnumerator CreateWeaponAvatar(string prefab, Transform anchor, UIPanel owner, int depth,
                                                        Vector3 position, Vector3 rotation, float scale)
        {
            //load and instantiate
            GameObject gameObject = null;
            IEnumerator createRoutine = ResourceManager.LoadAsset(prefab, ResourceManager.AssetType.Player,
            (System.String name, Object obj) =>
            {
                // Instantiates inside the load callback, unlike CreateAvatar, so gameObject stays
                // null if the callback never runs or the asset is not a GameObject.
                gameObject = ResourceManager.InstantiateResource(obj) as GameObject;
            }
            );
            MonoBehaviour invoker = UIManager.Instance.Avatar;
            yield return invoker.StartCoroutine(createRoutine);

            if (null == gameObject)
            {
                Debug.LogError("unable to instantiate " + prefab);
                yield break;
            }

            if (null == anchor || null == owner)
            {
                ResourceManager.DestroyResource(gameObject);
                yield break;
            }

            //modify scale
            gameObject.transform.localScale = new Vector3(scale, scale, scale) * UIManager.Instance.WeaponModelAdaptationScale;

            NGUITools.SetLayer(gameObject, 8);
            if (null != gameObject.animation)
            {
                gameObject.animation.cullingType = AnimationCullingType.AlwaysAnimate;
            }

            gameObject.AddComponent<ChangeAvatarMaterial>();

            PutParticleAtFront ppa = gameObject.AddComponent<PutParticleAtFront>();
            ppa.panel = owner;
            ppa.depth = depth;

            // Unlike CreateAvatar, no earlier model is removed by owner, so several weapon models
            // can be registered for one panel.
            AvatarModel avatarModel = gameObject.AddComponent<AvatarModel>();
            // A null prefix makes AnimName return null, so weapon models never build prefixed
            // animation names.
            avatarModel.Setup(anchor.transform, owner, null, null, position, rotation);
            Avatar avatar = UIManager.Instance.Avatar;
            avatar.Add(avatarModel);
        }

        /// <summary>
        /// Returns the loading coroutine unstarted; scale defaults to 1 before the global weapon
        /// adaptation factor multiplies it.
        /// </summary>
        public static IEnumerator CreateWeaponWait(Transform anchor, UIPanel owner, string prefab,
                                        Vector3 position, Vector3 rotation, float scale = 1.0f, int depth = 10)
        {
            return CreateWeaponAvatar(prefab, anchor, owner, depth, position, rotation, scale);
        }

        /// <summary>
        /// 武器旋转
        /// </summary>
        /// <param name="weaponAvatars"></param>
        public static void RotateWeaponAvatar(List<AvatarModel> weaponAvatars, Transform weaponAnchor)
        {
            // A lone weapon spins in place about its own axis. With two or more, each one orbits
            // weaponAnchor about world up when an anchor is given, and spins in place otherwise.
            // An empty list adds nothing.
            if (weaponAvatars.Count == 1)
            {
                RotateWeapon rw = weaponAvatars[0].gameObject.AddComponent<RotateWeapon>();
                if (rw != null)
                {
                    rw.canRotate = true;
                }
            }
            else
            {
                for (int i = 0; i < weaponAvatars.Count; i++)
                {
                    RotateWeapon rw = weaponAvatars[i].gameObject.AddComponent<RotateWeapon>();
                    if (rw != null)
                    {
                        if (weaponAnchor != null)
                        {
                            rw.origpos = weaponAnchor;
                        }
                        rw.canRotate = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes whatever Avatar holds for this panel.
        /// </summary>
        public static void RemoveAvatar(UIPanel owner)
        {
            Avatar avatar = UIManager.Instance.Avatar;
            avatar.RemoveByOwner(owner);
        }


        /// <summary>
        /// Parents the model under anchor and multiplies its scale by the anchor's x scale; for
        /// example, scale 3 under an anchor of 0.5 becomes 1.5. ResetTranform divides this back
        /// out, so the two must stay paired.
        /// </summary>
        void Setup(Transform anchor, UIPanel owner, string prefix, string initialAnimation,
                    Vector3 position, Vector3 rotation)
        {
            m_owner = owner;
            m_animPrefix = prefix;
            m_initialAnimation = initialAnimation;

            transform.parent = anchor;
            transform.localPosition = position;
            transform.localRotation = Quaternion.Euler(rotation);
            transform.localScale = transform.localScale * anchor.localScale.x;
        }

        /// <summary>
        /// Clearing the parent first divides the old anchor's scale back out, so moving between
        /// anchors never compounds scale; position and rotation reset to zero.
        /// </summary>
        public void SetAnchor(Transform anchor)
        {
            ResetTranform();
            Setup(anchor, m_owner, m_animPrefix, m_initialAnimation,
                Vector3.zero, Vector3.zero);
        }

        /// <summary>
        /// Requires a parent. It divides by the parent's x scale to reverse Setup's multiply (1.5
        /// under 0.5 returns to 3), then detaches.
        /// </summary>
        void ResetTranform()
        {
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            transform.localScale = transform.localScale / transform.parent.localScale.x;
            transform.parent = null;
        }

        /// <summary>
        /// Attaches every prefab listed on the equipment record, one at a time; a missing record
        /// changes nothing. The loop stops early if the model was destroyed while waiting.
        /// </summary>
        public static IEnumerator UpdateWeapon(GameObject go, int weapon)
        {
            MonoBehaviour invoker = UIManager.Instance.Avatar;
            EquipItemRecord item_record = TableManager.Instance.equip_item_.GetRecord(weapon);

            if (item_record != null)
            {
                for (int i = 0; i < item_record.weapons.Count; ++i)
                {
                    IEnumerator weapon_coroutine = SetWeapon(go.transform, item_record.weapons[i].ap, item_record.weapons[i].prefab);
                    if (weapon_coroutine != null)
                    {
                        yield return invoker.StartCoroutine(weapon_coroutine);
                    }
                    if (go == null)
                    {
                        break;
                    }
                }

                // Runs once, after all weapons have been attached, rather than once per weapon.
                if (go != null)
                {
                    PutParticleAtFront putParticleAtFront = go.GetComponent<PutParticleAtFront>();
                    if (null != putParticleAtFront)
                    {
                        putParticleAtFront.InitParticle();
                    }
                }

            }
        }



        /// <summary>
        /// Logs and returns null when the model lacks Attachpoints or the named point, and
        /// UpdateWeapon then skips that entry. Otherwise it destroys the point's current children
        /// before starting the new load.
        /// </summary>
        static IEnumerator SetWeapon(Transform transform, string ap, string prefab)
        {
            Attachpoints attach_points = transform.GetComponent<Attachpoints>();
            if (null == attach_points)
            {
                Debug.LogError(transform.name + " hasn't got <Attachpoints> component");
                return null;
            }

            Transform point = attach_points.Find(ap);
            if (null == point)
            {
                Debug.LogError(string.Format("{0} is not found on {1}", ap, transform.name));
                return null;
            }

            //clear children
            for (int i = 0; i < point.childCount; ++i)
                ResourceManager.DestroyResource(point.GetChild(i).gameObject);

            //load and instantiate
            IEnumerator createRoutine = ResourceManager.LoadAsset(prefab, ResourceManager.AssetType.Player,
            (System.String name, Object obj) =>
            {
                if (obj != null)
                {
                    GameObject weapon = ResourceManager.InstantiateResource(obj) as GameObject;

                    // The point can be destroyed during the load; in that case the new weapon is
                    // discarded.
                    if (point == null)
                    {
                        ResourceManager.DestroyResource(weapon);
                        return;
                    }
                    // Gives the weapon the model's layer so both share the same layer.
                    NGUITools.SetLayer(weapon, transform.gameObject.layer);
                    // The prefab's local scale is saved because reparenting keeps world scale and
                    // would otherwise change the local value.
                    Vector3 scale = weapon.transform.localScale;

                    weapon.transform.parent = point;
                    weapon.transform.localPosition = Vector3.zero;
                    weapon.transform.localRotation = Quaternion.identity;
                    weapon.transform.localScale = scale;
                }
            }
            );

            return createRoutine;
        }

        /// <summary>
        /// Plays prefix_animName (prefix a with idle plays a_idle), then queues a crossfade back to
        /// the default clip. It returns the clip length, or 0 when there is no Animation or no such
        /// clip.
        /// </summary>
        public float PlayAnimation(string animName)
        {
            if (null != animation)
            {
                animName = AnimName(animName);
                AnimationClip aniClip = animation.GetClip(animName);
                if (null != aniClip)
                {
                    animation.Play(aniClip.name);
                    animation.CrossFadeQueued(animation.clip.name);
                    return aniClip.length;
                }
            }
            return 0.0f;
        }

        public void DestroySelf()
        {
            ResourceManager.DestroyResource(gameObject);
        }

        internal void Show()
        {
            gameObject.SetActive(true);
            if (null != animation)
                animation.cullingType = AnimationCullingType.AlwaysAnimate;

            // Cleared after playing, so later Show calls leave the current animation alone.
            if (m_initialAnimation != null)
            {
                PlayAnimation(m_initialAnimation);
                m_initialAnimation = null;
            }
        }
        /// <summary>
        /// Without a prefix this returns null instead of the bare name.
        /// </summary>
        string AnimName(string animName)
        {
            return m_animPrefix != null ? string.Format("{0}_{1}", m_animPrefix, animName) : null;
        }
    }
}
