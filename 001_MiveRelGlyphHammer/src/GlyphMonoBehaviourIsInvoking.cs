/*
 * Checks whether any invoke of a named method is pending on a MonoBehaviour and exposes the answer
 * as a Boolean plug. Execute resolves the behaviour and reads the method name from its socket when
 * that socket is active. It stores the result in retValue and continues through base.Execute.
 * ResultGetData only returns that stored value, so the plug reflects the most recent Execute.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(string))]
    [GlyphSupportsSocket(typeof(Boolean))]
    [GlyphNode("MonoBehaviour/IsInvoking", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsInvoking (methodName)")]
    public class GlyphMonoBehaviourIsInvoking : GlyphOp {
    #region Parameters
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public string local_methodName;
        [GlyphDataSocket(
            typeof(String),
            true,
            "methodName",
            "local_methodName",
            false,
            true,
            false
        )]
        public GlyphDataSocket methodNameSocket;

        /// <summary>
        /// Cached result shared between Execute and ResultGetData. It is false until Execute has
        /// run once and holds a stale answer if read after later invokes change.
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
        /// <summary>
        /// Does not query the MonoBehaviour. It returns the value captured by the last Execute,
        /// boxed as Boolean.
        /// </summary>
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

            if(methodNameSocket.isItemActive) {
                local_methodName = methodNameSocket.GetData<String>();
            }

            // True if a call for local_methodName is still waiting. For example, after
            // Invoke("Fire", 3) it stays true until the call fires about 3 seconds later.
            retValue = _refTarget.IsInvoking(local_methodName);

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "Bool MonoBehaviour.IsInvoking(String methodName)\r\n\r\nIs any invoke on methodName pending?\r\n\r\nmethodName\r\n";
        }
    #endregion
    }
#endregion
}
