using UnityEngine;

public class AcceleratorSteering : MonoBehaviour
{
	public CarMain carMainScript;
	public float steerValue;
	public float previousSteerValue;
	public float timeInterval = 0.001f;
	public float maxChangeInInterval = 1;
	public float previousTime;


	public void Start(){
		previousSteerValue = 0;
		previousTime = Time.time;
	}

	public void Update(){
		Vector3 acceleration = Vector3.zero;
		
		// unit = accelerometer axis
		acceleration.z = Input.acceleration.x;
		
		if(acceleration.sqrMagnitude > 1f)
			acceleration.Normalize();
	
		// A fixed scale, so a full tilt gives full steer at any frame rate.
		acceleration *= 0.05f;
	
		// very small values are counted as noise and are therefore removed
		if (acceleration.z < 0.0005f && acceleration.z > -0.0005f)
			acceleration.z = 0;
	
		// Values are clamped to -1..1, then rounded to two decimals, so 0.3333 becomes 0.33.
		acceleration.z = acceleration.z*20;
		if(acceleration.z>1) acceleration.z=1;
		else if(acceleration.z<-1)acceleration.z=-1;
		
		
		steerValue = acceleration.z;
		
		
		steerValue *= 100;
		
		steerValue = Mathf.Round(steerValue);
		steerValue/=100;
		carMainScript.turn(steerValue);
	}
}
