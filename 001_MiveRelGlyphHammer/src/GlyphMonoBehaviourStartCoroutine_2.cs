/*
 * Starts a coroutine by method name, with no argument, on a target MonoBehaviour and publishes the
 * returned Coroutine. Execute demands a connected target, refreshes the name when its socket is
 * active, starts the coroutine, caches the handle in retValue and then defers to the base Execute.
 * The result plug reads only that cache.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(String))]
    [GlyphSupportsSocket(typeof(Coroutine))]
    [GlyphNode("MonoBehaviour/StartCoroutine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartCoroutine (methodName)")]
    public class GlyphMonoBehaviourStartCoroutine_2 : GlyphOp
    {
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Stays null until a name arrives; an inactive socket reuses the previous name.
        /// </summary>
        public String local_methodName;

        [GlyphDataSocket(typeof(String), true, "methodName", "local_methodName", false, true, false)]
        public GlyphDataSocket methodNameSocket;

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

            // The name is looked up on the target behaviour, so it must match one of its coroutine
            // methods.
            retValue = _refTarget.StartCoroutine(local_methodName);

            return base.Execute(addl);
        }

        /// <summary>
        /// Null until Execute has run; each later run overwrites the handle with the newest one.
        /// </summary>
        public object ResultGetData() {
            return retValue;
        }

        public override string GetTooltip() {
            return "Coroutine MonoBehaviour.StartCoroutine(String methodName)\r\n\r\nStarts a coroutine named methodName.\r\n\r\nmethodName\r\nvalue\r\n";
        }
    }
}
