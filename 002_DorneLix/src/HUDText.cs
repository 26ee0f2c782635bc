using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Script added to the camera for Heads-Up Display text messages to appear.
/// </summary>

[AddComponentMenu("NGUI/Examples/HUD Text")]
public class HUDText : MonoBehaviour
{
	[Serializable]
	public class Entry
	{
		[NonSerialized] public float time;
		[NonSerialized] public float offset;
		[NonSerialized] public float val;

		public UILabel label;
		public Rigidbody rigidbody;

        // vibration
        [NonSerialized] public float vibDeadzone = 1f;
        [NonSerialized] public int vibIndex;
        [NonSerialized] public float[] vibZone = new float[2];

		public Param param = new Param();

        public float totalTime
        {
            get
            {
                float a = param.offsetCurve[param.offsetCurve.length - 1].time;
                float b = param.scaleCurve[param.scaleCurve.length - 1].time;
                return Mathf.Max(a, Mathf.Max(b, param.vibTime));
            }
        }

        public void Setup(string prefix, int value, float driftForce)
        {
            label.alpha = 0;
            label.fontSize = param.fontSize;
            label.effectStyle = param.effect;
            label.effectColor = param.effectColor;
            label.text = (prefix != null) ? string.Format("{0}{1}", prefix, value) : value.ToString();
            label.transform.localPosition = param.position;
            label.color = param.gradient.Evaluate(0);
            if (param.direction != Vector2.zero)
            {
                rigidbody.AddForce(driftForce * param.direction);
            }
        }
	}

    public class Param
    {
        public int fontSize;
        public Vector2 position;
        public Vector2 direction;
        public UILabel.Effect effect;
        public AnimationCurve offsetCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(3, 40));
        public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.25f, 1));
        public Color effectColor = Color.black;
        public Gradient gradient;
        public bool vibration;
        public float vibAmplitude = 3;
        public float vibSpeed = 25;
        public float vibTime = 1;
    }

	// Comparer that doesn't allocate GC memory
	// see http://forum.unity3d.com/threads/lamdaopt-no-gc-list-foreach.88589/
	class EntryComparer : IComparer<Entry>
	{
		public int Compare(Entry a, Entry b){
			if (a.time < b.time)
				return -1;
			else if (a.time > b.time)
				return 1;
			else
				return 0;
		}
	}
	EntryComparer entryComparer = new EntryComparer();

	// Font used for the labels
	[HideInInspector][SerializeField] UIFont font;

    public UIFont bitmapFont;
    public Font trueTypeFont;
    public FontStyle fontStyle;
    public int fontSize = 20;
    public bool applyGradient;
    public Color gradientTop = Color.white;
    public Color gradienBottom = new Color(0.7f, 0.7f, 0.7f);
    public int outlineBoldness;
    public int fontSpacing;

	// Drag this number higher and the motion of the labels will be more dramatic, but potentially jerky.
	// 0 = no motion.
	public float drag = 9f;

	// Force by which motion will drift along the entry's direction.
	public float driftForce = 20f;

	public GameObject numberRoot;

    public List<Entry> entryPool = new List<Entry>();
	List<Entry> mList = new List<Entry>();
    bool mUseDynamicFont;

	public int entryCount { get { return mList.Count; } }

    public UnityEngine.Object ambigiousFont
    {
        get
        {
            if (trueTypeFont != null) return trueTypeFont;
            if (bitmapFont != null) return bitmapFont;
            return font;
        }
        set
        {
            if (value is Font)
            {
                trueTypeFont = value as Font;
                bitmapFont = null;
                font = null;
            }
            else if (value is UIFont)
            {
                bitmapFont = value as UIFont;
                trueTypeFont = null;
                font = null;
            }
        }
    }

	void Delete (Entry ent) 
	{
		#if UNITY_EDITOR
		if (!Application.isPlaying) NGUITools.Destroy(ent.label.gameObject);
		else
		#endif
		{
			ent.label.cachedTransform.localScale = new Vector3(0.001f,0.001f,0.001f);
		}

		mList.Remove(ent);
		entryPool.Add(ent);
	}

    public Entry Add()
    {
        if (!enabled)
        {
            return null;
        }

		Entry ent = null;

		// Figure out which label to recycle or create a new one if it's unavailable
		if (entryPool.Count > 0)
		{
			ent = entryPool[entryPool.Count-1];
            entryPool.RemoveAt(entryPool.Count - 1);
		}
		else
		{
			// Recyle an active one if it's out of lifetime
			ent = mList[0];
			mList.RemoveAt(0);
        }

		ent.time = Time.time;
		ent.offset = 0f;

        // reset rigidbody
        ent.rigidbody.drag = drag;
        ent.label.depth = 0;

		mList.Add(ent);
		mList.Sort(entryComparer);
        return ent;
	}

	public void Clear()
	{
		for (int i = 0; i < mList.Count; ++i) 
		{
			Entry ent = mList[i];
			#if UNITY_EDITOR
			if (!Application.isPlaying) NGUITools.Destroy(ent.label.gameObject);
			else
			#endif
			{
				ent.label.cachedTransform.localScale = new Vector3(0.001f,0.001f,0.001f);
			}
			entryPool.Add(ent);
		}
		mList.Clear();
	}

    void OnEnable()
    {
        // Backwards compatibility
        if (font != null)
        {
            if (font.isDynamic)
            {
                trueTypeFont = font.dynamicFont;
                fontStyle = font.dynamicFontStyle;
                mUseDynamicFont = true;
            }
            else if (bitmapFont == null)
            {
                bitmapFont = font;
                mUseDynamicFont = false;
            }
            font = null;
        }
    }

    void OnValidate()
    {
        Font ttf = trueTypeFont;
        UIFont fnt = bitmapFont;
        bitmapFont = null;
        trueTypeFont = null;

        if (ttf != null && (fnt == null || !mUseDynamicFont))
        {
            bitmapFont = null;
            trueTypeFont = ttf;
            mUseDynamicFont = true;
        }
        else if (fnt != null)
        {
            if (fnt.isDynamic)
            {
                trueTypeFont = fnt.dynamicFont;
                fontStyle = fnt.dynamicFontStyle;
                fontSize = fnt.defaultSize;
                mUseDynamicFont = true;
			}
            else
            {
                bitmapFont = fnt;
                mUseDynamicFont = false;
			}
        }
        else
        {
            trueTypeFont = ttf;
            mUseDynamicFont = true;
        }
    }

    void OnDisable()
    {
        int i = mList.Count;

        while (i > 0)
        {
            Entry ent = mList[--i];

            if (ent.label != null)
            {
                ent.label.enabled = false;
            }
            else
            {
                mList.RemoveAt(i);
            }
        }
    }

    void Update()
    {
        float curTime = Time.time;
        int i = mList.Count;
        Entry ent;

        while (i > 0)
        {
            ent = mList[--i];
            float totalTime = ent.totalTime;
            float time = curTime - ent.time;

            // total offset
            float offset = ent.param.offsetCurve.Evaluate(time);

            // update label offset
            float x = ent.label.cachedTransform.localPosition.x;
            float y = ent.label.cachedTransform.localPosition.y + (offset - ent.offset);
            ent.offset = offset;
            ent.label.cachedTransform.localPosition = new Vector3(x, y, 0f);

            // update label scale
            float scale = ent.param.scaleCurve.Evaluate(time);
            scale = (scale < 0.001f ? 0.001f : scale);
            ent.label.cachedTransform.localScale = new Vector3(scale, scale, scale);

            // vibration
            if (ent.param.vibration)
            {
                Vibrate(ent, time);
            }

            // update font color
            ent.label.color = ent.param.gradient.Evaluate(time / totalTime);

            // check lifetime
            if (time > totalTime)
            {
                this.Delete(ent);
            }
            else
            {
                ent.label.enabled = true;
            }
        }
    }

    // horizontal label vibration
    void Vibrate(Entry ent, float time)
    {
        Vector3 pos = ent.label.cachedTransform.localPosition;

        float x = pos.x;
        float y = 0;
        if (time < ent.param.vibTime)
        {
            CalcVibZone(ent);
            y = ent.vibZone[ent.vibIndex];

            if (Mathf.Abs(x - y) <= ent.vibDeadzone)
            {
                ent.vibIndex = ++ent.vibIndex % 2;
            }
        }

        x = Mathf.Lerp(x, y, ent.param.vibSpeed * Time.deltaTime);
        ent.label.cachedTransform.localPosition = new Vector3(x, ent.label.cachedTransform.localPosition.y, ent.label.cachedTransform.localPosition.z);
    }

    // calculate two offset of the pingpong of the vibration
    void CalcVibZone(Entry ent)
    {
        ent.vibZone[0] = -ent.param.vibAmplitude;
        ent.vibZone[1] = ent.param.vibAmplitude;
    }
}
