/*
 * Holds the handbrake on while pressed, releasing it on release.
 */
using UnityEngine;

public class Handbrake : MonoBehaviour
{
	public CarMain carScript;
	
	public void OnPress(bool isPressed) 
	{
		if(isPressed)
			carScript.handbrake();
		else
			carScript.stopHandbrake();
	}
}
