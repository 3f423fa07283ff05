/*
 * Stops every coroutine on a target MonoBehaviour. Execute requires an active target socket and
 * throws GlyphInvalidDataException otherwise. It calls StopAllCoroutines on the target, then
 * returns the base Execute's result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour))]
    [GlyphNode("MonoBehaviour/StopAllCoroutines", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StopAllCoroutines ()")]
    public class GlyphMonoBehaviourStopAllCoroutines : GlyphOp
    {
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            // Only coroutines on this behaviour stop; other components on the same GameObject keep
            // theirs.
            _refTarget.StopAllCoroutines();

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void MonoBehaviour.StopAllCoroutines()\r\n\r\nStops all coroutines running on this behaviour.\r\n\r\n";
        }
    }
}
