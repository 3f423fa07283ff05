// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Component, Behaviour, MonoBehaviour and ScriptableObject; messages are called by name, as Unity does.
using System;
using System.Reflection;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject
        {
            get { return m_GameObject; }
        }

        public Transform transform
        {
            get { return m_GameObject == null ? null : m_GameObject.transform; }
        }

        public override string name
        {
            get { return m_GameObject == null ? base.name : m_GameObject.name; }
            set
            {
                if (m_GameObject == null)
                {
                    base.name = value;
                }
                else
                {
                    m_GameObject.name = value;
                }
            }
        }

        public string tag
        {
            get { return m_GameObject.tag; }
            set { m_GameObject.tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return m_GameObject.CompareTag(tag);
        }

        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { m_GameObject.SendMessage(methodName, value, options); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, options); }
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { m_GameObject.SendMessageUpwards(methodName, value, options); }
        public void SendMessageUpwards(string methodName, SendMessageOptions options) { m_GameObject.SendMessageUpwards(methodName, options); }
        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { m_GameObject.BroadcastMessage(methodName, parameter, options); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { m_GameObject.BroadcastMessage(methodName, options); }

        internal static T[] Cast<T>(Component[] components)
        {
            var typed = new T[components.Length];
            for (int i = 0; i < components.Length; i++)
            {
                typed[i] = (T)(object)components[i];
            }
            return typed;
        }

        internal static Type FindType(string className)
        {
            return FindType(className, typeof(Component));
        }

        /// <summary>A type of that name (short or full) deriving from baseType, in any loaded assembly.</summary>
        internal static Type FindType(string className, Type baseType)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = asm.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = Array.FindAll(e.Types, t => t != null);
                }
                foreach (var t in types)
                {
                    if ((t.Name == className || t.FullName == className) && baseType.IsAssignableFrom(t))
                    {
                        return t;
                    }
                }
            }
            return null;
        }

        /// <summary>Removes a destroyed component from its object, and sends OnDisable and OnDestroy to a behaviour.</summary>
        internal override void DestroyInternal()
        {
            if (m_Destroyed)
            {
                return;
            }
            var b = this as Behaviour;
            if (b != null && b.m_Awake)
            {
                if (b.enabled && m_GameObject != null && m_GameObject.activeInHierarchy)
                {
                    b.InvokeMessage("OnDisable", null, false);
                }
                b.InvokeMessage("OnDestroy", null, false);
            }
            if (m_GameObject != null)
            {
                m_GameObject.m_Components.Remove(this);
            }
            base.DestroyInternal();
        }

        /// <summary>Instantiating a component copies its whole game object and returns the copy's matching component.</summary>
        internal override Object CloneInternal(Transform parent, bool worldPositionStays)
        {
            var goCopy = (GameObject)m_GameObject.CloneInternal(parent, worldPositionStays);
            int index = m_GameObject.m_Components.IndexOf(this);
            return goCopy.m_Components[index];
        }
    }

    public partial class Behaviour : Component
    {
        bool m_Enabled = true;
        internal bool m_Awake;
        internal bool m_Started;

        /// <summary>Switching an awake behaviour of an active object on or off sends it OnEnable or OnDisable.</summary>
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                {
                    return;
                }
                m_Enabled = value;
                if (m_Awake && m_GameObject != null && m_GameObject.activeInHierarchy)
                {
                    InvokeMessage(value ? "OnEnable" : "OnDisable", null, false);
                }
            }
        }

        /// <summary>
        /// Awake, once, when the behaviour's object is first active while playing (enabled or not),
        /// then OnEnable when it is enabled.
        /// </summary>
        internal void Wake()
        {
            if (m_Awake || !Application.isPlaying || m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                return;
            }
            m_Awake = true;
            InvokeMessage("Awake", null, false);
            if (m_Enabled)
            {
                InvokeMessage("OnEnable", null, false);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; }
        }

        /// <summary>
        /// Calls the instance method of that name (any access, declared on this class or a base)
        /// that takes no argument or one; returns whether one was found.
        /// </summary>
        internal bool InvokeMessage(string methodName, object value, bool passValue)
        {
            var method = FindMessage(GetType(), methodName, value);
            if (method == null)
            {
                return false;
            }
            var parameters = method.GetParameters();
            try
            {
                var result = method.Invoke(this, parameters.Length == 0 ? null : new object[] { value });
                var routine = result as System.Collections.IEnumerator;
                var mono = this as MonoBehaviour;
                if (routine != null && mono != null)
                {
                    mono.StartCoroutine(routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        static MethodInfo FindMessage(Type type, string methodName, object value)
        {
            for (var t = type; t != null && t != typeof(Behaviour); t = t.BaseType)
            {
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != methodName)
                    {
                        continue;
                    }
                    var ps = m.GetParameters();
                    if (ps.Length == 0)
                    {
                        return m;
                    }
                    if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value)))
                    {
                        return m;
                    }
                }
            }
            return null;
        }
    }

    public partial class MonoBehaviour : Behaviour
    {
        public bool useGUILayout { get; set; } = true;

        /// <summary>
        /// This is only stored: Wake still needs Application.isPlaying, so setting it does not make
        /// the behaviour get Awake or OnEnable outside play mode, unlike Unity, where a behaviour
        /// with this set runs in edit mode.
        /// </summary>
        public bool runInEditMode { get; set; }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public partial class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.SendScriptableMessage("Awake");
            so.SendScriptableMessage("OnEnable");
            return so;
        }

        public static ScriptableObject CreateInstance(string className)
        {
            var t = Component.FindType(className, typeof(ScriptableObject));
            return t == null ? null : CreateInstance(t);
        }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        void SendScriptableMessage(string name)
        {
            // Type.GetMethod with NonPublic does not find private methods declared on a base
            // class, so a private Awake or OnEnable on a base ScriptableObject is not called here,
            // unlike Unity, which calls it.
            var m = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null)
            {
                m.Invoke(this, null);
            }
        }
    }
}
