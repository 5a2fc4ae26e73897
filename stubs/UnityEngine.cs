// Plain stand-in for the Unity engine: only what the shop's scripts and example/ call.
using System.Reflection;
namespace UnityEngine {
public class MonoBehaviour {
	public GameObject gameObject;
}
public class GameObject {
	public string name;
	public bool activeSelf = true;
	List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	public GameObject (string name) {
		this.name = name;
	}
	public void SetActive (bool value) {
		activeSelf = value;
	}
	public T AddComponent<T> () where T : MonoBehaviour, new() {
		T script = new T();
		script.gameObject = this;
		scripts.Add(script);
		return script;
	}
	public T GetComponent<T> () where T : MonoBehaviour {
		return scripts.Find(script => script is T) as T;
	}
	/// <summary>
	/// Calls only non-public methods and silently skips objects that have none; Unity also calls
	/// public ones and logs missing receivers by default.
	/// </summary>
	public void SendMessage (string methodName) {
		foreach (MonoBehaviour script in scripts)
			script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
	}
}
public class AudioSource : MonoBehaviour {
	public bool isPlaying;
	public void Play () {
		isPlaying = true;
	}
}
public class TextMesh : MonoBehaviour {
	public string text;
}
public static class PlayerPrefs {
	static Dictionary<string, int> values = new Dictionary<string, int>();
	public static int GetInt (string key) {
		return values.GetValueOrDefault(key);
	}
	public static void SetInt (string key, int value) {
		values[key] = value;
	}
	public static void DeleteAll () {
		values.Clear();
	}
}
}
