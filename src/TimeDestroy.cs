/*
 * Destroys its object once TimeStart, raised by SpeedTime each physics step, reaches TimeEnd.
 */
using UnityEngine;

public class TimeDestroy : MonoBehaviour {

	public float TimeStart;
	public float TimeEnd;
	public float SpeedTime;
	void Start () {
		
	}
	
	void FixedUpdate () {
		
		TimeStart = TimeStart + SpeedTime;

		if(TimeStart >= TimeEnd)
		{
			Destroy(gameObject);
		}

	}
}
