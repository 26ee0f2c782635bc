/*
 * A Unity component whose Start and Update callbacks are both empty.
 */
using UnityEngine;

public class HitObjectEvent : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{
	}
}
