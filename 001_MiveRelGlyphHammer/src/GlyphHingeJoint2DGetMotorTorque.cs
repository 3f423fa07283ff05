/*
 * Calls HingeJoint2D.GetMotorTorque for a time step as one operation step and exposes the result
 * as a pullable float. Execute throws when the joint socket is inactive. It takes timeStep from
 * its socket only when that socket is active; otherwise it reuses local_timeStep. It stores the
 * torque in retValue, then returns base.Execute(addl). ResultGetData just returns retValue, so a
 * pull before any run, or after a run that threw, sees whatever retValue held before.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/GetMotorTorque", 100, 100,
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "GetMotorTorque (timeStep)")]
    [GlyphSupportsPlug(typeof(HingeJoint2D), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphHingeJoint2DGetMotorTorque : GlyphOp
    {
        public HingeJoint2D _refTarget;
        /// <summary>
        /// The C# default for this field is 0, so with the time-step socket never active the torque
        /// is computed for a zero time step unless the field was assigned elsewhere.
        /// </summary>
        public Single local_timeStep;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(Single), true, "timeStep", "local_timeStep")]
        public GlyphDataSocket timeStepSocket;

        /// <summary>
        /// Carries the result from Execute to ResultGetData. It is replaced only after the joint
        /// call returns.
        /// </summary>
        public Single retValue;
        [GlyphDataPlug(typeof(Single), "ResultGetData", true, "Single")]
        public GlyphDataPlug result;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();

            if (timeStepSocket.isItemActive)
            {
                local_timeStep = timeStepSocket.GetData<Single>();
            }

            // The result is stored before base.Execute is called, so anything that pulls during
            // that call reads this run's torque.
            this.retValue = _refTarget.GetMotorTorque(local_timeStep);

            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            // The return does no recomputation; it only boxes the last stored float.
            return retValue;
        }

        public override string GetTooltip()
        {

            string returnString = "Float HingeJoint2D.GetMotorTorque(Float timeStep)\r\n\r\nGets the motor torque of the joint given the specified timestep.\r\n\r\ntimeStepThe time to calculate the motor torque for.\r\n";
            return returnString;
        }
    }
}
