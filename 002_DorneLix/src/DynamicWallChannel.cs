using UnityEngine;

// Make triggers object do not collide with wall
// use trigger to make and cacel physics ignore collision 
public class DynamicWallChannel : MonoBehaviour
{
	public Collider wallCollider;

	void OnTriggerEnter(Collider other)
	{
		CharacterController c_c = other.GetComponent<CharacterController>();
		// Only an enabled, active controller is switched, and only while this trigger's object is
		// active. Exit undoes what Enter set.
		if( null != c_c && c_c.enabled && c_c.gameObject.activeInHierarchy && collider.gameObject.activeInHierarchy)
			Physics.IgnoreCollision(c_c, wallCollider, true);
	}

	void OnTriggerExit(Collider other)
	{
		CharacterController c_c = other.GetComponent<CharacterController>();
		if( null != c_c && c_c.enabled && c_c.gameObject.activeInHierarchy && collider.gameObject.activeInHierarchy)
			Physics.IgnoreCollision(c_c, wallCollider, false);
	}
}
