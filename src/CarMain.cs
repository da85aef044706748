/*
 * Holds the steer value and the drive, brake and handbrake flags that CarControl reads. Throttle
 * and brake clear each other, and the handbrake flag is set on its own.
 */
using UnityEngine;

public class CarMain : MonoBehaviour
{
	public float steer;
	public bool driving;
	public bool braking;
	public bool handbraking;

	public void turn(float value) { steer = value; }

	public void throttle() { driving = true; braking = false; }

	public void brake() { braking = true; driving = false; }

	public void stopThrottle() { driving = false; braking = false; }

	public void handbrake() { handbraking = true; }

	public void stopHandbrake() { handbraking = false; }
}
