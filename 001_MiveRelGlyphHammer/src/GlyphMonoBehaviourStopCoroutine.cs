/*
 * Stops a coroutine by method name on a target MonoBehaviour. Execute insists on a connected
 * target. It refreshes the name from its socket only when that socket is active, then calls
 * StopCoroutine and returns the base Execute's result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(String))]
    [GlyphNode("MonoBehaviour/StopCoroutine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StopCoroutine (methodName)")]
    public class GlyphMonoBehaviourStopCoroutine : GlyphOp
    {
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Persists between runs; it stays null until a name is read, and an inactive socket
        /// repeats the last name.
        /// </summary>
        public String local_methodName;

        [GlyphDataSocket(typeof(String), true, "methodName", "local_methodName", false, true, false)]
        public GlyphDataSocket methodNameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            if (methodNameSocket.isItemActive) {
                local_methodName = methodNameSocket.GetData<String>();
            }

            // The string overload matches coroutines that were started by name, such as those from
            // the StartCoroutine nodes that take methodName.
            _refTarget.StopCoroutine(local_methodName);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void MonoBehaviour.StopCoroutine(String methodName)\r\n\r\nStops the first coroutine named methodName, or the coroutine stored in routine running on this behaviour.\r\n\r\nmethodNameName of coroutine.\r\nroutineName of the function in code, including coroutines.\r\n";
        }
    }
}
