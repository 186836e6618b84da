// Stand-in for the Unity engine: only what the scripts and Program.cs call.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static List<Object> objects = new List<Object>();

		public Object()
		{
			objects.Add(this);
		}

		public static Object FindObjectOfType(Type type)
		{
			return objects.Find(type.IsInstanceOfType);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		IEnumerator routine;
		float time, resumeAt;

		public void StartCoroutine(IEnumerator routine)
		{
			this.routine = routine;
			Tick(0);
		}

		/// <summary>
		/// Unlike Unity, which resumes coroutines every frame by itself, this stub advances its
		/// single routine only when Tick is called, and it casts every yielded value to
		/// WaitForSeconds.
		/// </summary>
		public void Tick(float seconds)
		{
			time += seconds;
			if (routine != null && time >= resumeAt)
				if (routine.MoveNext())
					resumeAt = time + ((WaitForSeconds)routine.Current).seconds;
				else
					routine = null;
		}
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component>();
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				Call(component, methodName);
		}

		static void Call(Component component, string methodName)
		{
			// Unlike Unity, a method that is missing is skipped silently, and inherited methods
			// are not found.
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.Invoke(component, null);
		}
	}

	public class HideInInspector : Attribute { }

	public class AsyncOperation { }

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> prefs = new Dictionary<string, string>();

		public static void SetString(string key, string value)
		{
			prefs[key] = value;
		}

		public static string GetString(string key)
		{
			return prefs.GetValueOrDefault(key, "");
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public float fillAmount;
	}
}
