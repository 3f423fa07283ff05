/*
 * Schedules a named method on a MonoBehaviour to run after a delay and then repeat at a fixed
 * interval. Execute resolves the behaviour from the priority socket and then reads three inputs:
 * method name, first delay and repeat interval. Each input replaces its stored local value only
 * when its socket is active. It then calls InvokeRepeating and continues through base.Execute
 * while Unity keeps calling the method until it is cancelled, for example with
 * GlyphMonoBehaviourCancelInvoke_1.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MonoBehaviour), typeof(string), typeof(float), typeof(float))]
    [GlyphNode("MonoBehaviour/InvokeRepeating", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InvokeRepeating (methodName, time, repeatRate)")]
    public class GlyphMonoBehaviourInvokeRepeating : GlyphOp {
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
        /// Seconds before the first call, kept between runs and 0 until a value is read.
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

        /// <summary>
        /// Seconds between later calls, kept between runs and 0 until a value is read.
        /// </summary>
        public float local_repeatRate;
        [GlyphDataSocket(
            typeof(Single),
            true,
            "repeatRate",
            "local_repeatRate",
            false,
            true,
            false
        )]
        public GlyphDataSocket repeatRateSocket;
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

            if(timeSocket.isItemActive) {
                local_time = timeSocket.GetData<Single>();
            }

            if(repeatRateSocket.isItemActive) {
                local_repeatRate = repeatRateSocket.GetData<Single>();
            }

            // With time 1 and repeatRate 0.5, the method runs at about 1, 1.5, 2 seconds and so
            // on. Each further run of this node adds another independent repeating schedule for
            // the same name.
            _refTarget.InvokeRepeating(local_methodName, local_time, local_repeatRate);

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "Void MonoBehaviour.InvokeRepeating(String methodName, Float time, Float repeatRate)\r\n\r\nInvokes the method methodName in time seconds, then repeatedly every repeatRate seconds.\r\n\r\nmethodName\r\ntime\r\nrepeatRate\r\n";
        }
    #endregion
    }
#endregion
}
