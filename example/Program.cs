/*
 * Each input line gives a tilt number, then letters a, b and h for accelerate, brake and
 * handbrake. The frame is applied to the components in a fixed order, and the steer value and the
 * speed to two decimals are printed.
 */
using System;
using UnityEngine;

// Does the engine's part: builds the car scene, then runs one frame a line of input.
public static class Program
{
	public static void Main()
	{
		GameObject car = new GameObject();
		CarControl carControl = car.AddComponent<CarControl>();
		CarPerformanceApply performance = car.AddComponent<CarPerformanceApply>();
		AcceleratorSteering steering = car.AddComponent<AcceleratorSteering>();
		ControlsHandler controls = car.AddComponent<ControlsHandler>();
		Handbrake handbrake = car.AddComponent<Handbrake>();
		controls.accelerate = car.AddComponent<Accelerate>();
		controls.brake = car.AddComponent<Accelerate>();
		steering.carMainScript = controls.carControl = handbrake.carScript = carControl;
		Time.deltaTime = 1 / 60f;
		performance.Start();
		steering.Start();
		string line;
		while((line = Console.ReadLine()) != null)
		{
			// When the first token fails to parse, TryParse leaves the tilt at 0.
			float.TryParse(line.Split(' ')[0], out Input.acceleration.x);
			// With no space, IndexOf gives -1, so the whole line, such as "1", is searched for
			// button letters.
			string buttons = line.Substring(line.IndexOf(' ') + 1);
			controls.accelerate.OnPress(buttons.Contains('a'));
			controls.brake.OnPress(buttons.Contains('b'));
			handbrake.OnPress(buttons.Contains('h'));
			// Steering and controls update before carControl, so the flags they set move speed in
			// the same frame.
			steering.Update();
			controls.Update();
			carControl.Update();
			Console.WriteLine("steer " + carControl.steer + " speed " + carControl.speed.ToString("0.00"));
		}
	}
}
