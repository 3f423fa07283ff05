/*
 * Cancels every pending Invoke and InvokeRepeating call on a MonoBehaviour as one execution step.
 * Execute needs only the target from the priority socket and throws GlyphInvalidDataException if
 * that socket is inactive.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MonoBehaviour))]
    [GlyphNode("MonoBehaviour/CancelInvoke", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CancelInvoke ()")]
    public class GlyphMonoBehaviourCancelInvoke : GlyphOp {
    #region Parameters
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            // Stops all scheduled invokes on this component, not just those started by this graph,
            // including repeating ones.
            _refTarget.CancelInvoke();

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "Void MonoBehaviour.CancelInvoke()\r\n\r\nCancels all Invoke calls on this MonoBehaviour.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
