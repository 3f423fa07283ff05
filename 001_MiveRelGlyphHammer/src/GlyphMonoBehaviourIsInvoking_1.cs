/*
 * Checks whether any invoke of any method is pending on a MonoBehaviour and exposes the answer as
 * a Boolean plug. Execute resolves the behaviour from the priority socket and stores IsInvoking's
 * result in retValue. ResultGetData returns that stored value, so Execute must run before the plug
 * gives a current answer.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MonoBehaviour))]
    [GlyphSupportsSocket(typeof(Boolean))]
    [GlyphNode("MonoBehaviour/IsInvoking", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsInvoking ()")]
    public class GlyphMonoBehaviourIsInvoking_1 : GlyphOp {
    #region Parameters
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the answer from the latest Execute. It is false before the first run and is not
        /// refreshed when the plug is read.
        /// </summary>
        public bool retValue;
        [GlyphDataPlug(
            typeof(Boolean),
            "ResultGetData",
            true,
            "Boolean",
            false,
            false
        )]
        public GlyphDataPlug result;
    #endregion

    #region Functions
        public object ResultGetData(){
            return retValue;
        }
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            // True while at least one Invoke or InvokeRepeating call of any name is scheduled on
            // this behaviour.
            retValue = _refTarget.IsInvoking();

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "Bool MonoBehaviour.IsInvoking()\r\n\r\nIs any invoke pending on this MonoBehaviour?\r\n\r\n";
        }
    #endregion
    }
#endregion
}
