// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// GameObject: a named, tagged, layered holder of components, in a parent/child hierarchy.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public enum PrimitiveType
    {
        Sphere = 0,
        Capsule = 1,
        Cylinder = 2,
        Cube = 3,
        Plane = 4,
        Quad = 5
    }

    public sealed partial class GameObject : Object
    {
        static readonly List<GameObject> s_All = new List<GameObject>();

        internal readonly List<Component> m_Components = new List<Component>();
        Transform m_Transform;
        bool m_ActiveSelf = true;
        string m_Tag = "Untagged";
        internal int m_SceneHandle;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, new Type[0])
        {
        }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            m_SceneHandle = SceneManager.ActiveHandle;
            lock (s_All)
            {
                s_All.Add(this);
            }
            bool rect = Array.Exists(components, t => typeof(Transform).IsAssignableFrom(t));
            m_Transform = rect ? (Transform)Activator.CreateInstance(Array.Find(components, t => typeof(Transform).IsAssignableFrom(t)), true) : new Transform();
            Attach(m_Transform);
            foreach (var t in components)
            {
                if (!typeof(Transform).IsAssignableFrom(t))
                {
                    AddComponent(t);
                }
            }
        }

        /// <summary>Every live game object, in creation order.</summary>
        internal static List<GameObject> AllGameObjects()
        {
            lock (s_All)
            {
                s_All.RemoveAll(g => g.m_Destroyed);
                return new List<GameObject>(s_All);
            }
        }

        void Attach(Component c)
        {
            c.m_GameObject = this;
            m_Components.Add(c);
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public string tag
        {
            get { return m_Tag; }
            // Any string is accepted as a tag here, unlike Unity, which throws a UnityException
            // when the tag is not defined in the Tag Manager.
            set { m_Tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return m_Tag == tag;
        }

        /// <summary>
        /// Any int is stored here, while Unity accepts only layers 0 to 31 and logs an error for
        /// any other value.
        /// </summary>
        public int layer { get; set; }

        /// <summary>The scene of the root: an object is made in the active scene, and a child goes with its parent.</summary>
        public Scene scene
        {
            get { return new Scene { m_Handle = m_Transform.root.gameObject.m_SceneHandle }; }
        }

        /// <summary>
        /// An object named after the primitive, with the mesh and collider components Unity gives it
        /// when those stand-in types exist in this build.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            string collider = type == PrimitiveType.Sphere ? "SphereCollider"
                : type == PrimitiveType.Capsule || type == PrimitiveType.Cylinder ? "CapsuleCollider"
                : type == PrimitiveType.Cube ? "BoxCollider" : "MeshCollider";
            foreach (var name in new[] { "MeshFilter", "MeshRenderer", collider })
            {
                var t = Component.FindType("UnityEngine." + name);
                if (t != null)
                {
                    go.AddComponent(t);
                }
            }
            return go;
        }

        public bool isStatic { get; set; }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (!m_ActiveSelf)
                {
                    return false;
                }
                var p = m_Transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        /// <summary>
        /// Turning an object on or off in the hierarchy sends OnEnable or OnDisable to its enabled
        /// behaviours; the ones that are not awake yet wake (Awake, then OnEnable).
        /// </summary>
        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            m_ActiveSelf = value;
            if (wasActive != activeInHierarchy)
            {
                NotifyActive(activeInHierarchy);
            }
        }

        void NotifyActive(bool nowActive)
        {
            foreach (var c in m_Components.ToArray())
            {
                var b = c as Behaviour;
                if (b != null && nowActive && !b.m_Awake)
                {
                    b.Wake();
                }
                else if (b != null && b.m_Awake && b.enabled)
                {
                    b.InvokeMessage(nowActive ? "OnEnable" : "OnDisable", null, false);
                }
            }
            foreach (var child in m_Transform.m_Children.ToArray())
            {
                if (child.gameObject.m_ActiveSelf)
                {
                    child.gameObject.NotifyActive(nowActive);
                }
            }
        }

        /// <summary>Wakes the behaviours of this object and its children that are active and not awake yet.</summary>
        internal void Wake()
        {
            foreach (var c in m_Components.ToArray())
            {
                var b = c as Behaviour;
                if (b != null)
                {
                    b.Wake();
                }
            }
            foreach (var child in m_Transform.m_Children.ToArray())
            {
                child.gameObject.Wake();
            }
        }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType.IsInstanceOfType(m_Transform))
                {
                    return null;
                }
                // a RectTransform replaces the plain Transform, keeping its place in the hierarchy
                var replacement = (Transform)Activator.CreateInstance(componentType, true);
                replacement.TakeHierarchyFrom(m_Transform);
                m_Components[m_Components.IndexOf(m_Transform)] = replacement;
                replacement.m_GameObject = this;
                m_Transform.m_Destroyed = true;
                m_Transform = replacement;
                return replacement;
            }
            // The new component is attached as it is. Unlike Unity, this stub does not add the
            // components named by RequireComponent attributes, and it does not refuse a second
            // copy of a type marked DisallowMultipleComponent.
            var component = (Component)Activator.CreateInstance(componentType, true);
            Attach(component);
            var behaviour = component as Behaviour;
            if (behaviour != null && !SceneManager.loading)
            {
                behaviour.Wake();
            }
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(string type)
        {
            foreach (var c in m_Components)
            {
                if (!c.m_Destroyed && (c.GetType().Name == type || c.GetType().FullName == type))
                {
                    return c;
                }
            }
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            var list = new List<Component>();
            GetComponents(type, list);
            return list.ToArray();
        }

        public void GetComponents(Type type, List<Component> results)
        {
            results.Clear();
            foreach (var c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                {
                    results.Add(c);
                }
            }
        }

        public T[] GetComponents<T>()
        {
            return Component.Cast<T>(GetComponents(typeof(T)));
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            CollectInChildren(type, includeInactive, list);
            return list.ToArray();
        }

        void CollectInChildren(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            foreach (var c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                {
                    list.Add(c);
                }
            }
            foreach (var child in m_Transform.m_Children)
            {
                child.gameObject.CollectInChildren(type, includeInactive, list);
            }
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return Component.Cast<T>(GetComponentsInChildren(typeof(T), includeInactive));
        }

        public Component GetComponentInParent(Type type)
        {
            // Inactive objects are searched too in this stub, whereas Unity's GetComponentInParent
            // returns only components on active game objects by default.
            for (var t = m_Transform; t != null; t = t.parent)
            {
                var c = t.gameObject.GetComponent(type);
                if (c != null)
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponentInParent<T>()
        {
            return (T)(object)GetComponentInParent(typeof(T));
        }

        /// <summary>Calls the method of that name on every MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            RequireReceiver(Deliver(methodName, value), methodName, options);
        }

        bool Deliver(string methodName, object value)
        {
            bool received = false;
            foreach (var c in m_Components.ToArray())
            {
                var b = c as MonoBehaviour;
                if (b != null && !b.m_Destroyed)
                {
                    received |= b.InvokeMessage(methodName, value, true);
                }
            }
            return received;
        }

        static void RequireReceiver(bool received, string methodName, SendMessageOptions options)
        {
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        /// <summary>This object, then its parent and so on up to the root.</summary>
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            for (var t = m_Transform; t != null; t = t.parent)
            {
                received |= t.gameObject.Deliver(methodName, value);
            }
            RequireReceiver(received, methodName, options);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            SendMessageUpwards(methodName, null, options);
        }

        /// <summary>This object and all its children, depth first.</summary>
        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            RequireReceiver(DeliverDown(methodName, parameter), methodName, options);
        }

        bool DeliverDown(string methodName, object parameter)
        {
            bool received = Deliver(methodName, parameter);
            foreach (var child in m_Transform.m_Children.ToArray())
            {
                received |= child.gameObject.DeliverDown(methodName, parameter);
            }
            return received;
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            BroadcastMessage(methodName, null, options);
        }

        /// <summary>Finds an active object by name, or by a path of names ("Parent/Child").</summary>
        public static GameObject Find(string name)
        {
            foreach (var go in AllGameObjects())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                if (name.Contains("/"))
                {
                    string path = name.TrimStart('/');
                    var root = go.transform.root;
                    if (root == go.transform && path.StartsWith(go.name + "/"))
                    {
                        var t = go.transform.Find(path.Substring(go.name.Length + 1));
                        if (t != null && t.gameObject.activeInHierarchy)
                        {
                            return t.gameObject;
                        }
                    }
                }
                else if (go.name == name)
                {
                    return go;
                }
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            var all = FindGameObjectsWithTag(tag);
            return all.Length > 0 ? all[0] : null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An undefined tag gives an empty array here, while Unity throws a UnityException for
            // a tag that the Tag Manager does not define.
            var list = new List<GameObject>();
            foreach (var go in AllGameObjects())
            {
                if (go.activeInHierarchy && go.m_Tag == tag)
                {
                    list.Add(go);
                }
            }
            return list.ToArray();
        }

        internal override void DestroyInternal()
        {
            if (m_Destroyed)
            {
                return;
            }
            foreach (var child in m_Transform.m_Children.ToArray())
            {
                child.gameObject.DestroyInternal();
            }
            bool wasActive = activeInHierarchy;
            foreach (var c in m_Components.ToArray())
            {
                var b = c as Behaviour;
                if (b != null && b.m_Awake && wasActive && b.enabled)
                {
                    b.InvokeMessage("OnDisable", null, false);
                }
                if (b != null && b.m_Awake)
                {
                    b.InvokeMessage("OnDestroy", null, false);
                }
                c.m_Destroyed = true;
            }
            m_Transform.DetachFromParent();
            base.DestroyInternal();
        }

        /// <summary>A copy of the object, its components (their serialized fields) and its children.</summary>
        internal override Object CloneInternal(Transform parent, bool worldPositionStays)
        {
            var map = new Dictionary<int, int>();
            var pairs = new List<KeyValuePair<Component, Component>>();
            var copy = CloneHierarchy(map, pairs);
            foreach (var pair in pairs)
            {
                if (!(pair.Key is Transform))
                {
                    SerializedCopy.CopyInto(pair.Key, pair.Value, map);
                }
            }
            copy.name = name + "(Clone)";
            if (parent != null)
            {
                copy.transform.SetParent(parent, worldPositionStays);
            }
            return copy;
        }

        GameObject CloneHierarchy(Dictionary<int, int> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var copy = new GameObject(name);
            map[GetInstanceID()] = copy.GetInstanceID();
            copy.m_ActiveSelf = m_ActiveSelf;
            copy.m_Tag = m_Tag;
            copy.layer = layer;
            copy.isStatic = isStatic;
            if (m_Transform.GetType() != typeof(Transform))
            {
                copy.AddComponent(m_Transform.GetType());
            }
            copy.m_Transform.CopyLocalFrom(m_Transform);
            map[m_Transform.GetInstanceID()] = copy.m_Transform.GetInstanceID();
            foreach (var c in m_Components)
            {
                if (c is Transform || c.m_Destroyed)
                {
                    continue;
                }
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(cc);
                map[c.GetInstanceID()] = cc.GetInstanceID();
                pairs.Add(new KeyValuePair<Component, Component>(c, cc));
            }
            foreach (var child in m_Transform.m_Children)
            {
                var childCopy = child.gameObject.CloneHierarchy(map, pairs);
                childCopy.transform.SetParent(copy.transform, false);
            }
            return copy;
        }
    }
}
