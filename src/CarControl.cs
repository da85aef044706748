/*
 * Advances speed once a frame from the CarMain flags, then keeps it from going below zero.
 */
using UnityEngine;

public class CarControl : CarMain
{
	public float motorPerformancePeak = 6;
	public float brakeForceFactor = 1;
	public float brakeForce = 10;
	public float speed;

	public void Update()
	{
		// At 1/60 s, pull is 10/60 ≈ 0.167, against 6/60 = 0.1 gained while driving; braking and
		// handbraking each subtract it.
		float pull = brakeForce * brakeForceFactor * Time.deltaTime;
		if(driving)
			speed += motorPerformancePeak * Time.deltaTime;
		if(braking)
			speed -= pull;
		if(handbraking)
			speed -= pull;
		if(speed < 0)
			speed = 0;
	}
}
