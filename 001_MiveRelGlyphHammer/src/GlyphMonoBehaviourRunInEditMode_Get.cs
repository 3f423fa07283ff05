/*
 * Reports a MonoBehaviour's runInEditMode flag as a data-only node. The plug attribute names
 * runInEditMode_GetData, which resolves the target and reads the live property on each call.
 * Nothing is cached between reads.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour))]
    [GlyphSupportsSocket(typeof(Boolean))]
    [GlyphNode("MonoBehaviour/RunInEditMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RunInEditMode_Get")]
    public class GlyphMonoBehaviourRunInEditMode_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on every read, so it only mirrors the target of the most recent call.
        /// </summary>
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Boolean), "runInEditMode_GetData", true, "runInEditMode", false, false)]
        public GlyphDataPlug runInEditModePlug;

        public object runInEditMode_GetData()
        {                           
            // The target is required on every read; without an active connection the call throws
            // rather than returning false.
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            return _refTarget.runInEditMode;
        }

        public override string GetTooltip() {
            return "runInEditMode\r\n\r\nAllow a specific instance of a MonoBehaviour to run in edit mode (only available in the editor).\r\n\r\n";
        }
    }
}
