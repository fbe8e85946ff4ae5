// A plain stand-in for Unity and NGUI, which don't run here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Sprite {
		public string name;
	}

	public class AudioClip {
	}

	public class RangeAttribute : System.Attribute {
		public RangeAttribute(float min, float max)
		{
		}
	}

	public static class Screen {
		public static int sleepTimeout;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Time {
		public static float timeScale = 1f;
		public static float deltaTime;
	}

	public class Transform {
		public float angle;

		public void Rotate(float x, float y, float z)
		{
			angle += z;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
	}

	public class AudioSource : MonoBehaviour {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;
		public float pitch = 1f;

		public void PlayDelayed(float delay)
		{
			// The delay is ignored; Unity waits that many seconds before playing.
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class GameObject {
		List<MonoBehaviour> components = new();
		public Transform transform = new();
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return components.Find(c => c is T) as T;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public void SendMessage(string methodName)
		{
			components.ForEach(component => Call(component, methodName));
		}

		void Call(MonoBehaviour component, string methodName)
		{
			// A missing method is skipped silently; Unity's SendMessage logs an error by default.
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public class UI2DSprite : UnityEngine.MonoBehaviour {
	public UnityEngine.Sprite sprite2D;
}
