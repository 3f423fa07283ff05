/*
 * Sets a MonoBehaviour's runInEditMode flag when the graph executes this node. Execute requires a
 * connected target and throws GlyphInvalidDataException without one. It takes the flag from its
 * socket when that socket is active and otherwise reuses local_runInEditMode. It then assigns the
 * flag and hands control on through the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(Boolean))]
    [GlyphNode("MonoBehaviour/RunInEditMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RunInEditMode_Set")]
    public class GlyphMonoBehaviourRunInEditMode : GlyphOp
    {
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Persists between runs and starts as false; the socket attribute refers to this field by
        /// name.
        /// </summary>
        public Boolean local_runInEditMode;

        [GlyphDataSocket(typeof(Boolean), true, "runInEditMode", "local_runInEditMode", false, true, false)]
        public GlyphDataSocket runInEditModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            // An inactive socket keeps the last stored value, so once a run has read true, later
            // runs with the socket disconnected keep writing true.
            if (runInEditModeSocket.isItemActive) {
                local_runInEditMode = runInEditModeSocket.GetData<Boolean>();
            }

            _refTarget.runInEditMode = local_runInEditMode;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "runInEditMode\r\n\r\nAllow a specific instance of a MonoBehaviour to run in edit mode (only available in the editor).\r\n\r\n";
        }
    }
}
