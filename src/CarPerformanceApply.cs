/*
 * Sets the car's motor peak and brake force factor once at start, adding each saved performance
 * upgrade's bonus on top of the stock values.
 */
using UnityEngine;

public class CarPerformanceApply : MonoBehaviour
{
	public float stockMotorPeak = 6;
	public float stockBrakeForceFactor = 1;
	
	public void Start ()
	{
		CarControl carControl = (CarControl)GetComponent("CarControl");
		float motorPeak = stockMotorPeak;
		float brakeForceFactor = stockBrakeForceFactor;
		
		// Bonuses stack: with default stock values and all three upgrades, motor peak becomes 9.1
		// and brake factor 1.65.
		if(PlayerPrefs.GetInt("performance1") == 1)
		{
			motorPeak = motorPeak + 1.2f;
			brakeForceFactor = brakeForceFactor + 0.3f;
		}	
		
		if(PlayerPrefs.GetInt("performance2") == 1)
		{
			motorPeak = motorPeak + 1.0f;
			brakeForceFactor = brakeForceFactor + 0.2f;
		}	
		
		if(PlayerPrefs.GetInt("performance3") == 1)
		{
			motorPeak = motorPeak + 0.9f;
			brakeForceFactor = brakeForceFactor + 0.15f;
		}	
		
		carControl.motorPerformancePeak = motorPeak;
		carControl.brakeForceFactor = brakeForceFactor;		
	}
}
