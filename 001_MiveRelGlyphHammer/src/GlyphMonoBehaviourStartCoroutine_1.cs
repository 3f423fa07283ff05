/*
 * Starts a coroutine by method name on a target MonoBehaviour, passing one argument, and exposes
 * the resulting Coroutine handle through a data plug. Execute requires the target socket and
 * refreshes the name and argument from their sockets when those are active. It then starts the
 * coroutine, stores the handle in retValue and continues through the base Execute. ResultGetData
 * only reads that stored handle, so downstream consumers see a value only after this node has
 * executed.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(String), typeof(object))]
    [GlyphSupportsSocket(typeof(Coroutine))]
    [GlyphNode("MonoBehaviour/StartCoroutine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartCoroutine (methodName, value)")]
    public class GlyphMonoBehaviourStartCoroutine_1 : GlyphOp
    {
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Stays null until the socket supplies a name; an inactive socket reuses the last name.
        /// </summary>
        public String local_methodName;

        [GlyphDataSocket(typeof(String), true, "methodName", "local_methodName", false, true, false)]
        public GlyphDataSocket methodNameSocket;

        /// <summary>
        /// Starts as null and, like the name, keeps the previous run's argument whenever the value
        /// socket is inactive.
        /// </summary>
        public object local_value;

        [GlyphDataSocket(typeof(object), true, "value", null, false, true, false)]
        public GlyphDataSocket valueSocket;

        public Coroutine retValue;

        [GlyphDataPlug(typeof(Coroutine), "ResultGetData", true, "Coroutine", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            if (methodNameSocket.isItemActive) {
                local_methodName = methodNameSocket.GetData<String>();
            }

            if (valueSocket.isItemActive) {
                local_value = valueSocket.GetData<object>();
            }

            // Unity resolves the method by name on the target, so the string must match a
            // coroutine method of that behaviour.
            retValue = _refTarget.StartCoroutine(local_methodName, local_value);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns null before the first Execute and the latest run's handle afterwards.
        /// </summary>
        public object ResultGetData() {
            return retValue;
        }

        public override string GetTooltip() {
            return "Coroutine MonoBehaviour.StartCoroutine(String methodName, Object value)\r\n\r\nStarts a coroutine named methodName.\r\n\r\nmethodName\r\nvalue\r\n";
        }
    }
}
