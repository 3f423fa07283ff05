// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// UnityEvent: listeners added at run time, called in the order they were added by Invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract partial class UnityEventBase
    {
        readonly List<Delegate> m_Calls = new List<Delegate>();

        protected void AddCall(Delegate call)
        {
            if (call != null)
            {
                m_Calls.Add(call);
            }
        }

        /// <summary>Removes the last listener equal to this one (same method on the same target).</summary>
        protected void RemoveCall(Delegate call)
        {
            int i = m_Calls.LastIndexOf(call);
            if (i >= 0)
            {
                m_Calls.RemoveAt(i);
            }
        }

        /// <summary>A copy, so that a listener may add or remove listeners while the event runs.</summary>
        protected Delegate[] Calls()
        {
            return m_Calls.ToArray();
        }
    }

    [Serializable]
    public partial class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddCall(call); }

        public void Invoke()
        {
            foreach (UnityAction call in Calls())
            {
                call();
            }
        }
    }

    [Serializable]
    public partial class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0> call) { RemoveCall(call); }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in Calls())
            {
                call(arg0);
            }
        }
    }
}
