/*
 * Adds timed events to animation clips at startup so that this object's effects start on chosen
 * frames. It looks for the Animation under the root whose object has an AnimationEffect; if
 * several match, the last one is used. For each matching clip name, it adds an event that calls
 * OnParticlePlay and passes in this object's ParticleSystem or Animation. Automatic play is
 * switched off on these targets, so they start only from those events.
 */
using UnityEngine;

public class ParticleBinder : MonoBehaviour
{
	[SerializeField]
	public string[] clipEvents;
	[SerializeField]
	public int[] frames;
	
	private bool _isReg = false;
	
	private void Start()
	{
		Animation[] temp = transform.root.gameObject.GetComponentsInChildren<Animation>();
	    Animation ani = null;
		
		foreach(Animation l_animation in temp)
		{
			if (l_animation.gameObject.GetComponent<AnimationEffect>() != null)
				ani = l_animation;
		}
		
		// With no matching Animation, or one with no clips, nothing is registered.
		if(null == ani || ani.GetClipCount() == 0)
		{
			Debug.LogError (" bind eff bind to a gameobj have no animation!! gameobject = " + gameObject.name + " root = " + gameObject.transform.root.gameObject.name);
			return;
		}	

		
		// clipEvents and frames are parallel arrays, so frames needs at least as many entries as
		// clipEvents.
		for (int i = 0; i < clipEvents.Length; ++i)
        {
            // note\u5ffd\u7565\u5f97\u52a8\u753b\u3002
            AnimationState state = null;
            if(ani != null)
                state = ani[clipEvents[i]];
            if (state != null)
            {
                _isReg = true;
                AnimationEvent evt = new AnimationEvent();
                // Objects without an OnParticlePlay handler get the message without raising an
                // error.
                evt.messageOptions = SendMessageOptions.DontRequireReceiver; //DontRequireReceiver \u5982\u679c\u9700\u8981\u7684\u65f6\u5019\u6267\u884c\u7684\u8bdd\u8fd9\u51e0\u4e2a\u5c5e\u6027\u6539\u4e0b

                evt.intParameter = frames[i]; //intParameter \u5e27\u6570
                evt.stringParameter = clipEvents[i]; //stringParameter \u8981\u64ad\u653e\u7684\u52a8\u753b\u7684\u540d\u5b57
                evt.functionName = "OnParticlePlay";
                // This turns a frame index into seconds; frame 15 on a 30 fps clip fires at 0.5 s.
                evt.time = frames[i] / state.clip.frameRate;
                // If this object has neither component, the reference stays null, and the type
                // checks in OnParticlePlay then ignore the event.
                if (gameObject.GetComponent<ParticleSystem>() != null)
                {
                    gameObject.GetComponent<ParticleSystem>().playOnAwake = false; //objectReferenceParameter \u7a0b\u5e8f\u5185\u90e8\u4f7f\u7528\u7684\u5f15\u7528\u7c7b
                    evt.objectReferenceParameter = gameObject.GetComponent<ParticleSystem>();
                }
                else if (gameObject.GetComponent<Animation>() != null)
                {
                    gameObject.GetComponent<Animation>().playAutomatically = false;
                    evt.objectReferenceParameter = gameObject.GetComponent<Animation>();
                }

                Animation[] childAnis = gameObject.GetComponentsInChildren<Animation>();
                if (childAnis != null)
                {
                    foreach (Animation childAni in childAnis)
                    {
                        childAni.playAutomatically = false;
                    }
                }

                // The "stand" clip gets no event, though the loop still disables autoplay for it.
                if (evt.stringParameter != "stand")
                {
                    state.clip.AddEvent(evt);
                }

            }
        }
	}
}
