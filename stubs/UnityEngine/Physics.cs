// Stand-in for the Unity engine: colliders in world space, ray casts, overlap tests and the
// trigger and collision messages of each fixed step.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A plain Collider is a unit box at its transform.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual Vector3 LocalSize { get { return Vector3.one; } }

		internal bool Live { get { return enabled && !destroyed && go != null && go.inScene && go.activeInHierarchy; } }

		/// <summary>Distance along the ray to where it enters this collider, or -1.</summary>
		internal virtual float Cast(Vector3 origin, Vector3 direction)
		{
			Vector3 s = transform.lossyScale;
			Quaternion inv = Quaternion.Inverse(transform.rotation);
			Vector3 o = inv * (origin - transform.position), d = inv * direction;
			o = new Vector3(Div(o.x, s.x), Div(o.y, s.y), Div(o.z, s.z)) - LocalCenter;
			d = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
			Vector3 half = LocalSize * 0.5f;
			// tmin starts at 0, so a ray that begins inside a collider hits it at distance 0, and
			// SphereCollider.Cast does the same. Unity's Raycast does not report a collider that
			// the ray starts inside.
			float tmin = 0f, tmax = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < -half[i] || o[i] > half[i]) return -1f;
					continue;
				}
				float t1 = (-half[i] - o[i]) / d[i], t2 = (half[i] - o[i]) / d[i];
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
				tmin = Mathf.Max(tmin, t1);
				tmax = Mathf.Min(tmax, t2);
				if (tmin > tmax) return -1f;
			}
			return tmin;
		}

		static float Div(float a, float b) { return Mathf.Abs(b) < 1e-9f ? 0f : a / b; }

		/// <summary>The point of this collider nearest to p.</summary>
		internal virtual Vector3 ClosestPoint(Vector3 p)
		{
			Vector3 s = transform.lossyScale;
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			l = new Vector3(Div(l.x, s.x), Div(l.y, s.y), Div(l.z, s.z)) - LocalCenter;
			Vector3 half = LocalSize * 0.5f;
			l = new Vector3(Mathf.Clamp(l.x, -half.x, half.x), Mathf.Clamp(l.y, -half.y, half.y), Mathf.Clamp(l.z, -half.z, half.z)) + LocalCenter;
			return transform.TransformPoint(l);
		}

		internal virtual void Bounds(out Vector3 min, out Vector3 max)
		{
			Vector3 half = LocalSize * 0.5f;
			min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
			max = -min;
			for (int i = 0; i < 8; i++)
			{
				Vector3 corner = LocalCenter + new Vector3((i & 1) == 0 ? -half.x : half.x, (i & 2) == 0 ? -half.y : half.y, (i & 4) == 0 ? -half.z : half.z);
				Vector3 w = transform.TransformPoint(corner);
				min = new Vector3(Mathf.Min(min.x, w.x), Mathf.Min(min.y, w.y), Mathf.Min(min.z, w.z));
				max = new Vector3(Mathf.Max(max.x, w.x), Mathf.Max(max.y, w.y), Mathf.Max(max.z, w.z));
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return size; } }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public float radius = 0.5f;

		Vector3 WorldCenter { get { return transform.TransformPoint(center); } }
		float WorldRadius { get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); } }
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return Vector3.one * (radius * 2f); } }

		internal override float Cast(Vector3 origin, Vector3 direction)
		{
			Vector3 m = origin - WorldCenter;
			float r = WorldRadius, b = Vector3.Dot(m, direction), c = Vector3.Dot(m, m) - r * r;
			if (c <= 0) return 0f;
			if (b > 0) return -1f;
			float disc = b * b - c;
			return disc < 0 ? -1f : -b - Mathf.Sqrt(disc);
		}

		internal override Vector3 ClosestPoint(Vector3 p)
		{
			Vector3 d = p - WorldCenter;
			float r = WorldRadius;
			return d.magnitude <= r ? p : WorldCenter + d.normalized * r;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point { get; internal set; }
		public Collider collider { get; internal set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public struct ContactPoint
	{
		public Vector3 point { get; internal set; }
	}

	public class Collision
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
		public ContactPoint[] contacts { get; internal set; }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		public const int DefaultRaycastLayers = -5;
		static HashSet<long> touching = new HashSet<long>();
		static readonly Dictionary<Collider, int> ids = new Dictionary<Collider, int>();

		static List<Collider> Colliders()
		{
			List<Collider> list = new List<Collider>();
			foreach (GameObject go in Host.scene.ToArray())
				if (!go.destroyed && go.activeInHierarchy)
					foreach (Component c in go.components) if (c is Collider && ((Collider)c).Live) list.Add((Collider)c);
			return list;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray.origin, ray.direction, out hitInfo, distance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray.origin, ray.direction, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) { return Raycast(ray.origin, ray.direction, out hitInfo, distance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance) { return Raycast(origin, direction, out hitInfo, distance, DefaultRaycastLayers); }

		/// <summary>The nearest hit along the ray within the distance, on the layers of the mask.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			Vector3 dir = direction.normalized;
			float best = float.MaxValue;
			foreach (Collider c in Colliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				float t = c.Cast(origin, dir);
				if (t < 0 || t > distance || t >= best) continue;
				best = t;
				Vector3 p = origin + dir * t;
				hitInfo = new RaycastHit { point = p, collider = c };
			}
			return hitInfo.collider != null;
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			List<Collider> found = new List<Collider>();
			foreach (Collider c in Colliders())
				if ((c.ClosestPoint(position) - position).sqrMagnitude <= radius * radius) found.Add(c);
			return found.ToArray();
		}

		static int Id(Collider c)
		{
			int id;
			if (!ids.TryGetValue(c, out id)) ids[c] = id = ids.Count + 1;
			return id;
		}

		static bool Overlap(Collider a, Collider b)
		{
			Vector3 amin, amax, bmin, bmax;
			a.Bounds(out amin, out amax);
			b.Bounds(out bmin, out bmax);
			if (amin.x > bmax.x || bmin.x > amax.x || amin.y > bmax.y || bmin.y > amax.y || amin.z > bmax.z || bmin.z > amax.z) return false;
			if (a is SphereCollider || b is SphereCollider)
			{
				Collider s = a is SphereCollider ? a : b, o = s == a ? b : a;
				Vector3 c = s.ClosestPoint(o.ClosestPoint(s.transform.position));
				return (o.ClosestPoint(c) - c).sqrMagnitude < 1e-4f;
			}
			// Two boxes count as touching whenever their world-aligned bounds overlap, so rotated
			// boxes can touch here where Unity, which tests the boxes themselves, finds no
			// contact.
			return true;
		}

		/// <summary>One fixed step: overlapping colliders get OnTriggerEnter (either is a trigger), or
		/// OnCollisionEnter then OnCollisionStay (neither is, and one has a Rigidbody).</summary>
		internal static void Step()
		{
			List<Collider> all = Colliders();
			HashSet<long> now = new HashSet<long>();
			List<KeyValuePair<Collider, Collider>> enter = new List<KeyValuePair<Collider, Collider>>();
			List<KeyValuePair<Collider, Collider>> stay = new List<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					if (a.gameObject == b.gameObject) continue;
					bool trigger = a.isTrigger || b.isTrigger;
					// A trigger pair with no Rigidbody still gets OnTriggerEnter here, while Unity
					// needs a Rigidbody on one of the pair for trigger messages too.
					if (!trigger && a.GetComponent<Rigidbody>() == null && b.GetComponent<Rigidbody>() == null) continue;
					if (!Overlap(a, b)) continue;
					int ia = Id(a), ib = Id(b);
					long key = ia < ib ? ((long)ia << 32) | (uint)ib : ((long)ib << 32) | (uint)ia;
					now.Add(key);
					if (!touching.Contains(key)) enter.Add(new KeyValuePair<Collider, Collider>(a, b));
					else if (!trigger) stay.Add(new KeyValuePair<Collider, Collider>(a, b));
				}
			// Only OnTriggerEnter, OnCollisionEnter and OnCollisionStay are sent. Unity also sends
			// OnTriggerStay, OnTriggerExit and OnCollisionExit.
			touching = now;
			foreach (KeyValuePair<Collider, Collider> p in enter)
			{
				if (p.Key.isTrigger || p.Value.isTrigger)
				{
					Deliver(p.Key, "OnTriggerEnter", p.Value);
					Deliver(p.Value, "OnTriggerEnter", p.Key);
				}
				else
				{
					Deliver(p.Key, "OnCollisionEnter", MakeCollision(p.Key, p.Value));
					Deliver(p.Value, "OnCollisionEnter", MakeCollision(p.Value, p.Key));
				}
			}
			foreach (KeyValuePair<Collider, Collider> p in stay)
			{
				Deliver(p.Key, "OnCollisionStay", MakeCollision(p.Key, p.Value));
				Deliver(p.Value, "OnCollisionStay", MakeCollision(p.Value, p.Key));
			}
		}

		static Collision MakeCollision(Collider self, Collider other)
		{
			Vector3 point = other.ClosestPoint(self.transform.position);
			return new Collision { collider = other, contacts = new[] { new ContactPoint { point = point } } };
		}

		static void Deliver(Collider self, string message, object arg)
		{
			if (self.destroyed || self.gameObject == null || self.gameObject.destroyed) return;
			foreach (Component c in self.gameObject.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				// Disabled MonoBehaviours are skipped here, while Unity also sends collision and
				// trigger messages to disabled ones.
				if (mb == null || mb.destroyed || !mb.enabled) continue;
				Host.CallNamed(mb, message, arg);
			}
		}
	}
}
