// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Coroutines and Invoke: run by the host's frame loop (Scheduler.Tick after each Update).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class YieldInstruction
    {
    }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal readonly string methodName;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            this.methodName = methodName;
            stack.Push(routine);
        }

        /// <summary>Runs to the next yield; false once finished.</summary>
        internal bool Step()
        {
            while (stack.Count > 0)
            {
                var top = stack.Peek();
                var waitOn = top.Current as Coroutine;
                if (waitOn != null && !waitOn.done)
                {
                    return true;
                }
                if (!top.MoveNext())
                {
                    stack.Pop();
                    continue;
                }
                var nested = top.Current as IEnumerator;
                if (nested != null)
                {
                    stack.Push(nested);
                    continue;
                }
                // Any other yielded value, including null, resumes on the next Tick. Unity holds a
                // WaitForSeconds for its seconds and a WaitForEndOfFrame or WaitForFixedUpdate
                // until that point of the frame; this stub gives none of them more than one tick.
                return true;
            }
            done = true;
            return false;
        }
    }

    internal static class Scheduler
    {
        internal class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float due;
            public float repeat;
        }

        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Invocation> s_Invokes = new List<Invocation>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            // Unity logs an error and starts nothing when the GameObject is inactive. This stub
            // runs the routine to its first yield anyway, and Tick drops it on the next frame.
            var c = new Coroutine(owner, routine, methodName);
            // a coroutine runs at once up to its first yield
            if (c.Step())
            {
                s_Coroutines.Add(c);
            }
            return c;
        }

        internal static void Stop(Predicate<Coroutine> match)
        {
            foreach (var c in s_Coroutines.FindAll(match))
            {
                c.done = true;
            }
            s_Coroutines.RemoveAll(match);
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            s_Invokes.Add(new Invocation { owner = owner, method = method, due = Time.time + delay, repeat = repeat });
        }

        internal static void CancelInvoke(Predicate<Invocation> match)
        {
            s_Invokes.RemoveAll(match);
        }

        internal static bool IsInvoking(Predicate<Invocation> match)
        {
            return s_Invokes.Exists(match);
        }

        /// <summary>Runs the invokes that are due and steps every live coroutine once.</summary>
        internal static void Tick()
        {
            foreach (var inv in s_Invokes.ToArray())
            {
                if (inv.owner == null)
                {
                    s_Invokes.Remove(inv);
                    continue;
                }
                if (inv.due <= Time.time)
                {
                    if (inv.repeat > 0f)
                    {
                        inv.due += inv.repeat;
                    }
                    else
                    {
                        s_Invokes.Remove(inv);
                    }
                    inv.owner.InvokeMessage(inv.method, null, false);
                }
            }
            foreach (var c in s_Coroutines.ToArray())
            {
                if (c.owner == null || !c.owner.gameObject.activeInHierarchy)
                {
                    s_Coroutines.Remove(c);
                    continue;
                }
                if (!c.done && !c.Step())
                {
                    s_Coroutines.Remove(c);
                }
            }
        }
    }

    public partial class MonoBehaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Scheduler.Start(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            var routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            return Scheduler.Start(this, routine, methodName);
        }

        public void StopCoroutine(Coroutine routine)
        {
            Scheduler.Stop(c => c == routine);
        }

        public void StopCoroutine(string methodName)
        {
            Scheduler.Stop(c => c.owner == this && c.methodName == methodName);
        }

        public void StopAllCoroutines()
        {
            Scheduler.Stop(c => c.owner == this);
        }

        public void Invoke(string methodName, float time)
        {
            Scheduler.AddInvoke(this, methodName, time, 0f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Scheduler.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            Scheduler.CancelInvoke(i => i.owner == this);
        }

        public void CancelInvoke(string methodName)
        {
            Scheduler.CancelInvoke(i => i.owner == this && i.method == methodName);
        }

        public bool IsInvoking()
        {
            return Scheduler.IsInvoking(i => i.owner == this);
        }

        public bool IsInvoking(string methodName)
        {
            return Scheduler.IsInvoking(i => i.owner == this && i.method == methodName);
        }
    }
}
