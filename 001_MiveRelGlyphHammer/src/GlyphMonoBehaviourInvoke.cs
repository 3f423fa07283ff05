/*
 * Schedules a named method on a MonoBehaviour to run once after a delay. Execute resolves the
 * behaviour from the priority socket and reads the method name and the delay in seconds from their
 * sockets. Each input updates its local field only when its socket is active, otherwise the
 * previous value stays. It then calls Invoke and passes control on through base.Execute without
 * waiting for the scheduled call.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(string), typeof(float))]
    [GlyphNode("MonoBehaviour/Invoke", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Invoke (methodName, time)")]
    public class GlyphMonoBehaviourInvoke : GlyphOp {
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
        /// Delay in seconds, kept between runs. With timeSocket inactive and never read, it stays
        /// at the float default of 0.
        /// </summary>
        public float local_time;
        [GlyphDataSocket(
            typeof(Single),
            true,
            "time",
            "local_time",
            false,
            true,
            false
        )]
        public GlyphDataSocket timeSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Resolving the target first means an inactive target socket throws before either
            // input field is updated.
            _refTarget = _refTargetSocket.GetData<MonoBehaviour>();

            if(methodNameSocket.isItemActive) {
                local_methodName = methodNameSocket.GetData<String>();
            }

            if(timeSocket.isItemActive) {
                local_time = timeSocket.GetData<Single>();
            }

            // Returns immediately and Unity calls the method later. With methodName "Spawn" and
            // time 2.5, Spawn runs once about 2.5 seconds after this step. Running the node again
            // before then schedules a second call rather than replacing the first.
            _refTarget.Invoke(local_methodName, local_time);

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "Void MonoBehaviour.Invoke(String methodName, Float time)\r\n\r\nInvokes the method methodName in time seconds.\r\n\r\nmethodName\r\ntime\r\n";
        }
    #endregion
    }
#endregion
}
