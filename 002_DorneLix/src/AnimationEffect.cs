using UnityEngine;

/// <summary>
/// Sits on a model's Animation and starts the effects ParticleBinder bound to its clips: each
/// OnParticlePlay event plays the particle system or animation the event carries.
/// </summary>
public class AnimationEffect : MonoBehaviour
{
	void OnParticlePlay(AnimationEvent evt)
	{
		var particle = evt.objectReferenceParameter as ParticleSystem;
		if (null != particle)
		{
			particle.Play();
			return;
		}
		var animation = evt.objectReferenceParameter as Animation;
		if (null != animation)
		{
			animation.Play();
		}
	}
}
