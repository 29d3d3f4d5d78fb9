// A plain stand-in for the Unity engine: only the members that the scripts and the start call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class GameObject
	{
		static readonly List<GameObject> made = new ();

		readonly List<Component> components = new ();

		public string tag;

		public readonly Transform transform = new ();

		public GameObject () => made.Add (this);

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag (string tag) => made.Find (o => o.tag == tag);
	}

	public class Transform
	{
		public Vector3 eulerAngles;

		/// <summary>
		/// relativeTo is ignored and the angles are simply added, so y can grow past 360, unlike
		/// Unity, which keeps eulerAngles between 0 and 360.
		/// </summary>
		public void Rotate (Vector3 angles, Space relativeTo) => eulerAngles = new Vector3 (eulerAngles.x + angles.x, eulerAngles.y + angles.y, eulerAngles.z + angles.z);
	}

	public enum Space { World }

	public static class Time
	{
		public static float time, deltaTime;
	}

	public record struct Vector2 (float x, float y);

	public record struct Vector3 (float x, float y, float z)
	{
		public static Vector3 up => new (0, 1, 0);

		public static Vector3 operator * (Vector3 a, float d) => new (a.x * d, a.y * d, a.z * d);
	}

	public class Renderer : Component
	{
		public Material material = new ();
	}

	public class Material
	{
		readonly Dictionary<string, Vector2> offsets = new (), scales = new ();

		public void SetTextureOffset (string name, Vector2 value) => offsets[name] = value;

		public void SetTextureScale (string name, Vector2 value) => scales[name] = value;

		public Vector2 GetTextureOffset (string name) => offsets[name];

		public Vector2 GetTextureScale (string name) => scales[name];
	}

	public enum WrapMode { Default, Loop }

	public class Animation : Component
	{
		HashSet<string> playing = new ();

		public WrapMode wrapMode;

		public void Play (string animation) => playing = new () { animation };

		public void Blend (string animation) => playing.Add (animation);

		public bool IsPlaying (string animation) => playing.Contains (animation);
	}
}
