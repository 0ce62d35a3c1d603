/*
 * Each LateUpdate turns this object to face the target's position.
 */
using UnityEngine;

public class LookAt : MonoBehaviour {
    public Transform target;

    void LateUpdate () {
        transform.LookAt(target.transform.position);
		
	}
}
