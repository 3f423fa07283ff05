// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Object: the base of every engine object, with Unity's "destroyed objects compare equal to null" rule.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Object
    {
        static int s_NextInstanceID;
        static readonly Dictionary<int, WeakReference<Object>> s_Objects = new Dictionary<int, WeakReference<Object>>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroys = new List<KeyValuePair<Object, float>>();

        int m_InstanceID;
        string m_Name = string.Empty;
        internal bool m_Destroyed;

        public Object()
        {
            lock (s_Objects)
            {
                m_InstanceID = ++s_NextInstanceID;
                s_Objects[m_InstanceID] = new WeakReference<Object>(this);
            }
        }

        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID()
        {
            return m_InstanceID;
        }

        /// <summary>The live object with this instance id, or null.</summary>
        public static Object FindObjectFromInstanceID(int instanceID)
        {
            lock (s_Objects)
            {
                Object obj;
                if (s_Objects.TryGetValue(instanceID, out var weak) && weak.TryGetTarget(out obj) && !obj.m_Destroyed)
                {
                    return obj;
                }
            }
            return null;
        }

        internal static List<Object> AllLiveObjects()
        {
            var list = new List<Object>();
            lock (s_Objects)
            {
                foreach (var weak in s_Objects.Values)
                {
                    Object obj;
                    if (weak.TryGetTarget(out obj) && !obj.m_Destroyed)
                    {
                        list.Add(obj);
                    }
                }
            }
            return list;
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.m_Destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
            {
                return false;
            }
            return this == (Object)other;
        }

        public override int GetHashCode()
        {
            return m_InstanceID;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        /// <summary>Destroys after the current frame's Update loop, or after t seconds of the host's time.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            if (!IsNull(obj))
            {
                s_PendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
            }
        }

        /// <summary>
        /// allowDestroyingAssets is ignored here and any object is destroyed. Unity refuses to
        /// destroy assets unless this flag is true, and logs an error instead.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false)
        {
            if (!IsNull(obj))
            {
                obj.DestroyInternal();
            }
        }

        /// <summary>The host's part after each frame's Update loop: the objects whose time has come are destroyed.</summary>
        internal static void DestroyPending()
        {
            foreach (var pending in s_PendingDestroys.ToArray())
            {
                if (pending.Value <= Time.time)
                {
                    s_PendingDestroys.Remove(pending);
                    DestroyImmediate(pending.Key);
                }
            }
        }

        /// <summary>
        /// The body is empty in this stub. In Unity the target's root object is kept alive when a
        /// new scene is loaded, but here nothing marks it.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        internal virtual void DestroyInternal()
        {
            m_Destroyed = true;
        }

        public static Object Instantiate(Object original)
        {
            // A null original fails here with a NullReferenceException, whereas Unity throws an
            // ArgumentException saying that the object to instantiate is null.
            return Woken(original.CloneInternal(null, false));
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return Woken(original.CloneInternal(parent, false));
        }

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            return Woken(original.CloneInternal(parent, instantiateInWorldSpace));
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Instantiate(original, position, rotation, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            var clone = original.CloneInternal(parent, false);
            var t = TransformOf(clone);
            if (t != null)
            {
                t.SetPositionAndRotation(position, rotation);
            }
            return Woken(clone);
        }

        /// <summary>The behaviours of an active copy wake at once: Awake, then OnEnable.</summary>
        static Object Woken(Object clone)
        {
            var t = TransformOf(clone);
            if (t != null)
            {
                t.gameObject.Wake();
            }
            return clone;
        }

        static Transform TransformOf(Object o)
        {
            var go = o as GameObject;
            if (go != null)
            {
                return go.transform;
            }
            var c = o as Component;
            return c != null ? c.transform : null;
        }

        /// <summary>
        /// A copy as Unity makes it: serialized fields only, through the same serializer that
        /// loads scenes, with the serialization callbacks on both sides.
        /// </summary>
        internal virtual Object CloneInternal(Transform parent, bool worldPositionStays)
        {
            var copy = (Object)Activator.CreateInstance(GetType(), true);
            SerializedCopy.CopyInto(this, copy);
            copy.name = name + "(Clone)";
            return copy;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (var o in AllLiveObjects())
            {
                if (type.IsInstanceOfType(o))
                {
                    var c = o as Component;
                    if (c != null && (c.gameObject == null || !c.gameObject.activeInHierarchy))
                    {
                        continue;
                    }
                    var go = o as GameObject;
                    if (go != null && !go.activeInHierarchy)
                    {
                        continue;
                    }
                    found.Add(o);
                }
            }
            // The result is sorted by instance id in this stub. Unity makes no promise about the
            // order of the objects it returns.
            found.Sort((a, b) => a.m_InstanceID.CompareTo(b.m_InstanceID));
            return found.ToArray();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var all = FindObjectsOfType(typeof(T));
            var typed = new T[all.Length];
            for (int i = 0; i < all.Length; i++)
            {
                typed[i] = (T)all[i];
            }
            return typed;
        }
    }

    [Flags]
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
        DontSaveInEditor = 4,
        NotEditable = 8,
        DontSaveInBuild = 16,
        DontUnloadUnusedAsset = 32,
        DontSave = 52,
        HideAndDontSave = 61
    }
}
