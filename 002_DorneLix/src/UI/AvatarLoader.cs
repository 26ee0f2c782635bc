/*
 * Loads a display model for an animation-table id as a coroutine. It looks up the record, loads
 * and instantiates the prefab, attaches the weapon prefabs, parents the model under the renderer's
 * anchor, and only then activates it and plays the entrance clips and sound. Dispose may arrive
 * mid-load: mDisposed is checked after each wait, and a model already instantiated is destroyed
 * there. Play and PlayEnteringClips expand clip names that begin with '_' using the record's
 * prefix, and queue the object's default clip to follow.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class AvatarLoader : AbstractLoader
    {
        int mId;
        int mWeaponId;
        List<string> mClips;
        bool mShowShadow;
        bool mShowEnteringClips;
        bool mShowPlaySound;
        string mPrefix;
        Animation mAnimation;
        /// <summary>
        /// True while Loading runs and left true if Loading stops early; Play and Dispose both
        /// check it.
        /// </summary>
        bool mLoading;
        bool mDisposed;
        GameObject mGO;

        /// <summary>
        /// A weapon id with no equip record attaches no weapons.
        /// </summary>
        public AvatarLoader( int id, int weaponId = -1, bool showEnteringClips = true, bool showPlaySound = true, bool showShadow = false )
        {
            mId = id;
            mWeaponId = weaponId;
            mShowEnteringClips = showEnteringClips;
            mShowPlaySound = showPlaySound;
            mShowShadow = showShadow;
        }

        /// <summary>
        /// All coroutines run on AvatarRendererManager's instance, since this loader is not a
        /// MonoBehaviour.
        /// </summary>
        static MonoBehaviour invoker { get { return AvatarRendererManager.Instance; } }

        public override GameObject gameObject { get { return mGO; } }

        protected override IEnumerator Loading()
        {
            mLoading = true;

            var animRecord = TableManager.Instance.motion_anim_.GetRecord( mId );
            if (animRecord == null) {
                Debug.LogError( "anim record is not found: " + mId );
                yield break;
            }

            mPrefix = animRecord.anim_prefix;

            string prefab = animRecord.prefab;
            // An exhibit prefab, when the record names one, replaces the regular prefab.
            if (!string.IsNullOrEmpty( animRecord.exhibit_prefab )) {
                prefab = animRecord.exhibit_prefab;
            }

            if (mShowEnteringClips) {
                mClips = animRecord.exhibit_clips;
            }

            // The asset type is picked by whether the prefab path contains the Monster asset root;
            // otherwise Player.
            var type = ResourceManager.AssetType.Player;
            if (prefab.Contains( ResourceManager.assetConfig[(int)ResourceManager.AssetType.Monster].pathRoot )) {
                type = ResourceManager.AssetType.Monster;
            }

            Object prefabObject = null;
            var coroutine = ResourceManager.LoadAsset( prefab, type, (name, obj) => prefabObject = obj );
            yield return invoker.StartCoroutine( coroutine );
            // Disposed while the prefab was loading: nothing has been instantiated yet, so the
            // loader just stops.
            if (mDisposed) { yield break; }

            mGO = (GameObject)ResourceManager.InstantiateResource( prefabObject );
            if (null == mGO) {
                Debug.LogError( "failed to instantiate " + prefab );
                yield break;
            }

            // Kept inactive through weapon attachment and setup so the model is not shown
            // half-built.
            mGO.SetActive( false );

            // The weapon load starts first and runs while SetupAvatarObject works, then is awaited
            // below.
            var loadWeaponCoroutine = invoker.StartCoroutine( UpdateWeapon( mGO, mWeaponId ) );

            SetupAvatarObject( animRecord, avr );

            yield return loadWeaponCoroutine;

            // Dispose skipped destruction while mLoading was true, so the instance is destroyed
            // here instead.
            if (mDisposed) {
                ResourceManager.DestroyResource( mGO );
                yield break;
            }

            mLoading = false;
            mGO.SetActive( true );
            PlayEnteringClips();
        }

        public override void Dispose()
        {
            if (!mLoading) {
                ResourceManager.DestroyResource( mGO );
            }
            mDisposed = true;
        }

        /// <summary>
        /// Returns the clip's length in seconds, or 0 when still loading, when there is no
        /// Animation, or when the clip is missing; after the clip, the default clip is crossfaded
        /// in.
        /// </summary>
        public float Play( string clipName )
        {
            if (!mLoading && null != mAnimation)
            {
                clipName = AnimName( clipName );
                var clip = mAnimation.GetClip( clipName );
                if (null != clip)
                {
                    mAnimation.Play( clipName );
                    if (null != mAnimation.clip)
                    {
                        mAnimation.CrossFadeQueued( mAnimation.clip.name );
                    }
                    return clip.length;
                }
            }
            return 0;
        }

        /// <summary>
        /// The first clip found plays at once, later ones crossfade in order, missing ones are
        /// skipped, and the default clip is queued last. The sound plays even when no clips were
        /// played.
        /// </summary>
        public void PlayEnteringClips()
        {
            if (null != mClips
							&& mClips.Count > 0
							&& mAnimation != null
						 )
            {
                for (int i = 0; i < mClips.Count; ++i)
                {
                    var animName = AnimName( mClips[i] );
                    var clip = mAnimation.GetClip( animName );
                    if (null != clip)
                    {
                        if (i == 0)
                        {
                            mAnimation.PlayQueued( animName, QueueMode.PlayNow );
                        }
                        else
                        {
                            mAnimation.CrossFadeQueued( animName );
                        }
                    }
                }
                if (null != mAnimation.clip)
                {
                    mAnimation.CrossFadeQueued( mAnimation.clip.name );
                }
            }

            if (mShowPlaySound) {
                HeroManager.Instance.PlayHeroSound( mId );
            }
        }

        /// <summary>
        /// Only names starting with '_' get the prefix. Example: prefix "p" and "_idle" give
        /// "p__idle"; "idle" is returned unchanged.
        /// </summary>
        string AnimName( string animName )
        {
            if (!string.IsNullOrEmpty( animName )
                && '_' == animName[0] )
            {
                animName = string.Format( "{0}_{1}", mPrefix, animName );
            }
            return animName;
        }

        /// <summary>
        /// The object is activated so GetComponentInChildren, which skips inactive objects by
        /// default, can find the Animation, then deactivated again at the end. The anchor is looked
        /// up by the record's base prefab, not the exhibit one.
        /// </summary>
        void SetupAvatarObject( table.AnimRecord animRecord, AvatarRenderer renderer )
        {
            mGO.SetActive( true );

            DorneLix.Adam.HeroCommonAnimations.Instance.Setup( mGO );

            mGO.transform.parent = renderer.FindAnchor( animRecord.prefab );
            mGO.transform.localPosition = Vector3.zero;
            mGO.transform.localRotation = Quaternion.identity;
            mGO.transform.localScale = new Vector3( animRecord.exhibit_scale, animRecord.exhibit_scale, animRecord.exhibit_scale );

            mAnimation = mGO.GetComponentInChildren<Animation>();
            if (null != mAnimation)
            {
                mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
            }

            if (!mShowShadow)
            {
                var initializer = mGO.GetComponent<DorneLix.Adam.FakeShadowInitializer>();
                var shadow = null == initializer ? null : initializer.fakeShadow;

                if (shadow != null) {
                    shadow.gameObject.SetActive( false );
                }
            }

            mGO.SetActive( false );
        }

        /// <summary>
        /// Loads each weapon entry in turn, waiting for each before starting the next; entries are
        /// skipped once the target object has been destroyed.
        /// </summary>
        public static IEnumerator UpdateWeapon( GameObject go, int weaponId )
        {
            var record = TableManager.Instance.equip_item_.GetRecord( weaponId );
            if (record != null)
            {
                for (int i = 0; i < record.weapons.Count; ++i)
                {
                    if (null != go)
                    {
                        var coroutine = SetWeapon( go.transform, record.weapons[i].ap, record.weapons[i].prefab );
                        if (null != coroutine)
                        {
                            yield return invoker.StartCoroutine( coroutine );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null instead of a coroutine when the Attachpoints component or the named point
        /// is missing, and UpdateWeapon then skips it. Any existing children of the point are
        /// destroyed before the new prefab loads.
        /// </summary>
        static IEnumerator SetWeapon( Transform transform, string ap, string prefab )
        {
            var attachpoints = transform.GetComponent<DorneLix.Adam.Attachpoints>();
            if (null == attachpoints)
            {
                Debug.LogError( transform.name + " hasn't got <Attachpoints> component" );
                return null;
            }

            var point = attachpoints.Find( ap );
            if (null == point)
            {
                Debug.LogError( string.Format( "{0} is not found on {1}", ap, transform.name ) );
                return null;
            }

            for (int i = 0; i < point.childCount; ++i)
            {
                ResourceManager.DestroyResource( point.GetChild( i ).gameObject );
            }

            var coroutine = ResourceManager.LoadAsset( prefab, ResourceManager.AssetType.Player, (n, o) =>
                {
                    // The point may have been destroyed while the load was in progress, so it is
                    // checked again before the instance is attached.
                    if (o != null
                        && point != null )
                    {
                        var go = (GameObject)ResourceManager.InstantiateResource( o );
                        go.transform.parent = point;
                        go.transform.Reset();
                    }
                });
            return coroutine;
        }
    }
}
