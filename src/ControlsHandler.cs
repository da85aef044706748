/*
 * Polls two held-button states every frame and sends the car one drive command.
 */
using UnityEngine;

public class ControlsHandler : MonoBehaviour
{
	public Accelerate accelerate;
	public Accelerate brake;
	public CarMain carControl;
	
	public void Start()
	{
		
	}
	
	public void Update() 
	{
		// Brake wins when both are held.
		if(brake.pressed)
			carControl.brake();
		else
		{
			if(accelerate.pressed)
				carControl.throttle(); 
			else
				carControl.stopThrottle();  
		}
	}
}
