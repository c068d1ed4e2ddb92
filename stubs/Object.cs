// Stand-in for Unity's scene objects: Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform and RectTransform. The engine loop that drives them is in Engine.cs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
	/// <summary>
	/// Each GameObject joins Engine.objects when it is built, and lookups by type or tag walk that
	/// list, skipping inactive and destroyed objects.
	/// </summary>
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		/// <summary>False for null and for a destroyed object, as in Unity.</summary>
		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		/// <summary>Takes effect at the end of the frame; null is ignored.</summary>
		public static void Destroy(Object o) => Engine.Destroy(o);

		public static void DontDestroyOnLoad(Object o) => ((o as Component)?.gameObject ?? (GameObject)o).kept = true;

		public static T FindObjectOfType<T>() where T : Object =>
			Engine.objects.Where(go => go.activeInHierarchy && !go.destroyed).SelectMany(go => go.components.OfType<T>()).FirstOrDefault();

		/// <summary>A copy of the object: name, tag, active, position, rotation and its components with their field values.</summary>
		public static GameObject Instantiate(GameObject original)
		{
			// The copy keeps the original's name, unlike Unity, which appends "(Clone)", and no
			// children are copied, while Unity copies the whole hierarchy.
			var copy = new GameObject(original.name) { tag = original.tag };
			copy.SetActive(original.activeSelf);
			copy.transform.position = original.transform.position;
			copy.transform.q = original.transform.q;
			foreach (var c in original.components.Where(c => !(c is Transform)))
			{
				var k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				if (k is MonoBehaviour mb) mb.awoken = mb.started = false;
				copy.components.Add(k);
			}
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		internal bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) => activeSelf = value;
		public bool CompareTag(string t) => tag == t;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// This stub also searches inactive children, unlike Unity, whose default call skips
		/// inactive objects.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			var mine = GetComponent<T>();
			return mine != null ? mine : transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
		}
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		/// <summary>The first active object with the tag, or null.</summary>
		public static GameObject FindGameObjectWithTag(string tag) =>
			Engine.objects.FirstOrDefault(go => go.activeInHierarchy && !go.destroyed && go.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public bool CompareTag(string t) => gameObject.CompareTag(t);
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		/// <summary>Calls the method after the given seconds of scaled time.</summary>
		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time, 0);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.Invoke(this, methodName, time, repeatRate);
		/// <summary>Runs to the first yield at once; the engine resumes it when what it yielded is done.</summary>
		public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		internal N.Quaternion q = N.Quaternion.Identity;
		/// <summary>
		/// Position is a plain field, so moving a parent leaves its children in place, whereas in
		/// Unity children move with their parent.
		/// </summary>
		public Vector3 position;
		internal Transform parent { get; private set; }

		public Quaternion rotation { get => q; set => q = value; }
		public Quaternion localRotation => parent == null ? q : N.Quaternion.Inverse(parent.q) * q;
		public Vector3 forward => N.Vector3.Transform(N.Vector3.UnitZ, q);
		public Vector3 right => N.Vector3.Transform(N.Vector3.UnitX, q);
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform p)
		{
			parent?.children.Remove(this);
			parent = p;
			p?.children.Add(this);
		}

		public void Rotate(Vector3 eulers) => q = q * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
		public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));
		public void Rotate(Vector3 axis, float angle) => q = q * Quaternion.AngleAxis(angle, axis);
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			N.Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + (Vector3)N.Vector3.Transform(position - point, turn);
			q = turn * q;
		}
		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation) => position += (Vector3)N.Vector3.Transform(translation, q);
		public void LookAt(Transform target)
		{
			var f = N.Vector3.Normalize(target.position - position);
			var r = N.Vector3.Normalize(N.Vector3.Cross(N.Vector3.UnitY, f));
			var u = N.Vector3.Cross(f, r);
			q = N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1));
		}
	}

	public class RectTransform : Transform { }
}
