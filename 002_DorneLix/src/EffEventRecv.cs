/*
 * Plays a particle system or legacy Animation named in an animation event, but only when it sits
 * under the same root as this object. Firing also requires that this object's state named by the
 * event has not run past its clip length, or that the state is "stand".
 */
using UnityEngine;

public class EffEventRecv : MonoBehaviour
{
	public void OnParticlePlay(AnimationEvent evt)
	{
		if( evt.objectReferenceParameter is ParticleSystem )
		{
			ParticleSystem particleSystem = evt.objectReferenceParameter as ParticleSystem;
			AnimationState state = animation[evt.stringParameter];
			// The event lives on the clip, so every object playing that clip receives it; this
			// check skips targets from other hierarchies.
			if( particleSystem.gameObject.transform.root.gameObject == gameObject.transform.root.gameObject )
			{
				// A state whose time is beyond its length, such as 2.1 s on a 2 s clip, does not
				// fire.
				if( animation != null && state != null && state.time <= state.length)
				{
					particleSystem.Play();
				}
				
				if( animation != null && state.name == "stand")
				{
					particleSystem.Play();
				}
			}
		}
		
		if( evt.objectReferenceParameter is Animation )
		{
			Animation tempAnimation = evt.objectReferenceParameter as Animation;
			AnimationState state = animation[evt.stringParameter];
			if( tempAnimation.gameObject.transform.root.gameObject == gameObject.transform.root.gameObject )
			{
				if( animation != null && state != null && state.time <= state.length)
				{
					tempAnimation.Play();
				}
				
				if( animation != null && state.name == "stand")
				{
					tempAnimation.Play();
				}
			}
		}
	}
}
