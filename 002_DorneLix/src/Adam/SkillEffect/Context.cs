/*
 * Context holds a snapshot of an effect's sender. Camp, level, class, element, the attribute
 * array, direction and tag are copied at capture time, so later changes to the sender do not
 * affect them. The sender's object references are kept as well, but they are checked lazily: every
 * reference accessor calls CheckReference, which drops all of them once the captured sync object
 * is null or its id no longer matches the one stored. Clear resets the context to an uncaptured
 * state with -1 markers. Each Capture overload fills the context from another context, a target
 * object, a character or a bare sync object.
 */
#region Namespace

using System;
using UnityEngine;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Context
    {
        #region UnityApi

        public bool mCaptured;
        public Vector3 mDirection;

        public int mCamp;
        public int mLevel;
        public int mClass;
        public int mElementType;
        /// <summary>
        /// Sized by AOAttr.AttrCount; Clear, Capture(Context) and the attribute getters all assume
        /// this length.
        /// </summary>
        public float[] mAttrs = new float[AOAttr.AttrCount];

        #endregion

        #region CustomAPI

        /// <summary>
        /// Id of the sync object at capture time; CheckReference compares it with the object's
        /// current id.
        /// </summary>
        private int mId;
        private String mTag;

        /// <summary>
        /// Set to true only by a Capture overload that is given a sender, or copied by
        /// Capture(Context). Once CheckReference clears it, it stays false until the next capture.
        /// </summary>
        private bool mReferenceIntact;

        private SyncObject mObj;
        private Character mCharacter;
        private TargetObject mTargetObject;
        private Skill mSkill;

        #region PrivateMethod

        #endregion

        #endregion
        #region Public Method
        public Context() { }

        /// <summary>
        /// If the sync object was destroyed or now carries another id, every reference is dropped
        /// together, so character, targetObject and skill never point at a different sender.
        /// </summary>
        private bool CheckReference()
        {
            if (mReferenceIntact)
            {
                if (null == mObj || mObj.id != mId)
                {
                    ClearRef();
                    mReferenceIntact = false;
                }
            }

            return mReferenceIntact;
        }

        private void ClearRef()
        {
            mObj = null;
            mCharacter = null;
            mTargetObject = null;
            mSkill = null;
        }

        private void CaptureTag(GameObject go)
        {
            // The tag is reset first, so an unsupported tag leaves it null after the error is
            // logged, and CompareTag then returns false for every tag. The checks run in order and
            // the first match wins.
            mTag = null;
            if (go.CompareTag("Monster"))
            {
                mTag = "Monster";
            }
            else if (go.CompareTag("Player"))
            {
                mTag = "Player";
            }
            else if (go.CompareTag("Asst"))
            {
                mTag = "Asst";
            }
            else if (go.CompareTag("OtherPlayer"))
            {
                mTag = "OtherPlayer";
            }
            else if (go.CompareTag("AtkRig"))
            {
                mTag = "AtkRig";
            }
            else if (go.CompareTag("Rig"))
            {
                mTag = "Rig";
            }
            else
            {
                Debug.LogError(string.Format("Context: tag {0} is not supported for capture", go.tag));
            }
        }

        public bool captured { get { return mCaptured; } }
        public Vector3 direction { get { return mDirection; } }

        public int camp { get { return mCamp; } }
        public int level { get { return mLevel; } }
        public int klass { get { return mClass; } }
        public int elementType { get { return mElementType; } }
        public string tag { get { return mTag; } }


        public bool referenceIntact
        {
            get
            {
                return CheckReference();
            }
        }

        /// <summary>
        /// Returns null once the reference is lost, because ClearRef has already nulled mObj.
        /// </summary>
        public Transform xform
        {
            get
            {
                CheckReference();
                return null == mObj ? null : mObj.transform;
            }
        }

        public Character character
        {
            get
            {
                CheckReference();
                return mCharacter;
            }
        }

        public TargetObject targetObject
        {
            get
            {
                CheckReference();
                return mTargetObject;
            }
        }

        public Skill skill
        {
            get
            {
                // Goes through referenceIntact, so it runs the same validity check as the other
                // reference getters.
                if (!referenceIntact)
                {
                    mSkill = null;
                }

                return mSkill;
            }
        }


        /// <summary>
        /// The stored float is truncated toward zero, so 12.9 reads as 12. The enum value is used
        /// directly as the array index.
        /// </summary>
        public int GetAttr(Attr attr)
        {
            return (int)mAttrs[(int)attr];
        }

        public float GetFloatAttr(Attr attr)
        {
            return mAttrs[(int)attr];
        }

        /// <summary>
        /// Reads the live attribute from the sender's target object instead of the snapshot. It
        /// returns 0 when the reference is lost, and also when the context was captured from a bare
        /// sync object, which sets no target object.
        /// </summary>
        public int RealtimeAttr(Attr attr)
        {
            CheckReference();
            if (null != mTargetObject)
            {
                return mTargetObject.aoAttr.GetAttr(attr);
            }

            return 0;
        }

        public float RealtimeFloatAttr(Attr attr)
        {
            CheckReference();
            if (null != mTargetObject)
            {
                return mTargetObject.aoAttr.GetFloatAttr(attr);
            }

            return 0.0f;
        }

        /// <summary>
        /// Afterwards captured is false, the tag is null, every attribute is 0, and camp, level,
        /// class, element and id are -1.
        /// </summary>
        public void Clear()
        {
            mCaptured = false;
            Array.Clear(mAttrs, 0, AOAttr.AttrCount);
            mDirection = Vector3.zero;
            mTag = null;
            mCamp = -1;
            mLevel = -1;
            mClass = -1;
            mElementType = -1;
            mId = -1;
            mReferenceIntact = false;
            ClearRef();
        }

        public bool CompareTag(string tag)
        {
            // string.Compare with two arguments is case-sensitive and culture-aware; a null
            // captured tag never matches.
            return (null != mTag && 0 == string.Compare(mTag, tag));
        }

        /// <summary>
        /// Attribute values are copied into this context's own array, but the object references are
        /// shared. The validity flag is copied as it stands, so the next CheckReference tests the
        /// copied id again.
        /// </summary>
        public void Capture(Context ctx)
        {
            mCaptured = ctx.mCaptured;
            Array.Copy(ctx.mAttrs, mAttrs, AOAttr.AttrCount);
            mDirection = ctx.mDirection;
            mTag = ctx.mTag;

            mCamp = ctx.mCamp;
            mLevel = ctx.mLevel;
            mClass = ctx.mClass;
            mElementType = ctx.mElementType;

            mId = ctx.mId;

            mReferenceIntact = ctx.mReferenceIntact;
            mObj = ctx.mObj;
            mCharacter = ctx.mCharacter;
            mTargetObject = ctx.mTargetObject;
            mSkill = ctx.mSkill;
        }

        /// <summary>
        /// Attributes come from the target object's aoAttr, and no skill is recorded. The direction
        /// defaults to the zero vector.
        /// </summary>
        public void Capture(TargetObject senderTargetObject, Vector3 dir = new Vector3())
        {
            mCaptured = true;
            senderTargetObject.aoAttr.Capture(mAttrs);
            mDirection = dir;
            CaptureTag(senderTargetObject.gameObject);
            mCamp = senderTargetObject.camp;
            mLevel = senderTargetObject.aoAttr.level;
            mClass = (int)senderTargetObject.aoAttr.klass;
            mElementType = (int)senderTargetObject.aoAttr.elementType;

            mId = senderTargetObject.syncObject.id;
            mReferenceIntact = true;
            mObj = senderTargetObject.syncObject;
            mCharacter = senderTargetObject.character;
            mTargetObject = senderTargetObject;
            mSkill = null;
        }

        /// <summary>
        /// If attr is null, or its length differs from AOAttr.AttrCount, mAttrs is left with
        /// whatever it held before this call.
        /// </summary>
        public void Capture(TargetObject senderTargetObject, float[] attr, Skill skill, Vector3 dir)
        {
            mCaptured = true;
            if (attr != null)
            {
                if (attr.Length != mAttrs.Length)
                {
                    Debug.LogError(string.Format("attr.Length({0}) != senderAttrs.Length({1})", attr.Length, mAttrs.Length));
                }
                else
                {
                    Array.Copy(attr, mAttrs, attr.Length);
                }
            }
            mDirection = dir;
            CaptureTag(senderTargetObject.gameObject);
            mCamp = senderTargetObject.camp;
            mLevel = senderTargetObject.aoAttr.level;
            mClass = (int)senderTargetObject.aoAttr.klass;
            mElementType = (int)senderTargetObject.aoAttr.elementType;

            mId = senderTargetObject.syncObject.id;
            mReferenceIntact = true;
            mObj = senderTargetObject.syncObject;
            mCharacter = senderTargetObject.character;
            mTargetObject = senderTargetObject;
            mSkill = skill;
        }

        /// <summary>
        /// Camp comes from the character's target object, while level, class and element come from
        /// its attr. heroClass is used for the class here instead of aoAttr.klass.
        /// </summary>
        public void Capture(Character senderCharacter, Skill skill = null, Vector3 dir = new Vector3())
        {
            mCaptured = true;
            senderCharacter.attr.aoAttr.Capture(mAttrs);
            mDirection = dir;
            CaptureTag(senderCharacter.gameObject);
            mCamp = senderCharacter.targetObject.camp;
            mLevel = senderCharacter.attr.level;
            mClass = (int)senderCharacter.attr.heroClass;
            mElementType = (int)senderCharacter.attr.elementType;

            mId = senderCharacter.syncObject.id;
            mReferenceIntact = true;
            mObj = senderCharacter.syncObject;
            mCharacter = senderCharacter;
            mTargetObject = senderCharacter.targetObject;
            mSkill = skill;
        }

        /// <summary>
        /// With a null aoAttr, the attributes, level, class and element keep their previous values.
        /// Character and target object are always null here, so RealtimeAttr returns 0 even while
        /// the reference is intact.
        /// </summary>
        public void Capture(SyncObject sender, int senderCamp, AOAttr aoAttr, Vector3 dir = new Vector3())
        {
            mCaptured = true;
            mDirection = dir;
            CaptureTag(sender.gameObject);
            mCamp = senderCamp;
            if (null != aoAttr)
            {
                aoAttr.Capture(mAttrs);
                mLevel = aoAttr.level;
                mClass = (int)aoAttr.klass;
                mElementType = (int)aoAttr.elementType;
            }

            mId = sender.id;
            mReferenceIntact = true;
            mObj = sender;
            mCharacter = null;
            mTargetObject = null;
            mSkill = null;
        }


        #endregion

    }
}
