/*
 * Tracks whether a button is held, clearing it when disabled.
 */
using UnityEngine;

public class Accelerate : MonoBehaviour
{
	public int val;
	public bool pressed;
	
	public void OnPress(bool isPressed) { pressed = isPressed; }
	
	public void OnDisable() { pressed = false; }
}
