// A plain stand-in for the Unity engine, which is not on these machines: only what the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;

		public MonoBehaviour GetComponent(string type)
		{
			return gameObject.components.Find(component => component.GetType().Name == type);
		}
	}

	public class GameObject
	{
		public List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public struct Vector3
	{
		public static Vector3 zero;
		public float x, y, z;

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }

		public void Normalize()
		{
			this *= 1 / (float)Math.Sqrt(sqrMagnitude);
		}

		public static Vector3 operator *(Vector3 vector, float factor)
		{
			vector.x *= factor;
			vector.y *= factor;
			vector.z *= factor;
			return vector;
		}
	}

	public static class Input
	{
		/// <summary>
		/// Writable here; Unity's Input.acceleration is read-only, from the device.
		/// </summary>
		public static Vector3 acceleration;
	}

	public static class Time
	{
		public static float time;
		/// <summary>
		/// Writable here; Unity sets Time.deltaTime itself and makes it read-only.
		/// </summary>
		public static float deltaTime;
	}

	public static class Mathf
	{
		public static float Round(float f) { return (float)Math.Round(f); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			ints.TryGetValue(key, out int value);
			return value;
		}

		public static void SetInt(string key, int value) { ints[key] = value; }
	}
}
