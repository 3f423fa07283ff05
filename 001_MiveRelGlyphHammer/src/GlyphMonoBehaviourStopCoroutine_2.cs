/*
 * Stops one coroutine on a target MonoBehaviour using its Coroutine handle. Execute requires the
 * target socket and reads the handle from the routine socket when that socket is active, otherwise
 * reusing the stored handle. It then calls StopCoroutine and continues through the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(Coroutine))]
    [GlyphNode("MonoBehaviour/StopCoroutine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StopCoroutine (routine)")]
    public class GlyphMonoBehaviourStopCoroutine_2 : GlyphOp
    {
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Typically fed by the Coroutine plug of a StartCoroutine node; keeps the previous handle
        /// when the socket is inactive.
        /// </summary>
        public Coroutine local_routine;

        [GlyphDataSocket(typeof(Coroutine), true, "routine", null, false, true, false)]
        public GlyphDataSocket routineSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            // Without this refresh, a handle from an earlier run would be stopped again instead of
            // the newly connected one.
            if (routineSocket.isItemActive) {
                local_routine = routineSocket.GetData<Coroutine>();
            }

            _refTarget.StopCoroutine(local_routine);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void MonoBehaviour.StopCoroutine(Coroutine routine)\r\n\r\nStops the first coroutine named methodName, or the coroutine stored in routine running on this behaviour.\r\n\r\nmethodNameName of coroutine.\r\nroutineName of the function in code, including coroutines.\r\n";
        }
    }
}
