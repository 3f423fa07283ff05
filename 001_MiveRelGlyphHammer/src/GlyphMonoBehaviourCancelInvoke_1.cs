/*
 * Cancels pending Invoke and InvokeRepeating calls for one method name on a MonoBehaviour. Execute
 * resolves the behaviour from the priority socket and reads the name from methodNameSocket when
 * that socket is active. It then calls CancelInvoke with that name and continues through
 * base.Execute.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(string))]
    [GlyphNode("MonoBehaviour/CancelInvoke", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CancelInvoke (methodName)")]
    public class GlyphMonoBehaviourCancelInvoke_1 : GlyphOp {
    #region Parameters
        public MonoBehaviour _refTarget;

        [GlyphDataSocket(typeof(MonoBehaviour), true, "MonoBehaviour", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps the method name between runs. An inactive methodNameSocket reuses the last name
        /// read, or the field's stored value if none was ever read.
        /// </summary>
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
    #endregion

    #region Functions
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

            // Only invokes whose method name matches local_methodName are cancelled. For example,
            // cancelling "Fire" leaves a pending "Reload" in place.
            _refTarget.CancelInvoke(local_methodName);

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "Void MonoBehaviour.CancelInvoke(String methodName)\r\n\r\nCancels all Invoke calls with name methodName on this behaviour.\r\n\r\nmethodName\r\n";
        }
    #endregion
    }
#endregion
}
