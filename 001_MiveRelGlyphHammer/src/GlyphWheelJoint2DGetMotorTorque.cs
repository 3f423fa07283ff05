/*
 * Queries a WheelJoint2D for its motor torque over a given timestep and keeps the answer for later
 * reads. Execute fetches the joint, takes a timestep from its socket when wired, and stores the
 * result in retValue before calling GlyphOp's Execute. The result plug then serves that stored
 * number through ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D), typeof(Single) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode("Physics/WheelJoint2D/GetMotorTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMotorTorque (timeStep)")]
	public class GlyphWheelJoint2DGetMotorTorque : GlyphOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the timestep passed to GetMotorTorque, for example 0.02 for one 50 Hz physics
		// step. An unwired socket reuses the last stored value.
		public Single local_timeStep;

		[GlyphDataSocket(typeof(Single), true, "timeStep", "local_timeStep", false, true, false)]
		public GlyphDataSocket timeStepSocket;
		// Caches the torque from the most recent Execute. Reading the result plug before any
		// execution gives the field's existing value, not a fresh query.
		public Single retValue;

		[GlyphDataPlug(typeof(Single), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			
			if(timeStepSocket.isItemActive == true)
			{
				local_timeStep = timeStepSocket.GetData<Single>();
			}
			// The query must finish before base.Execute, so that downstream nodes reading the
			// result plug see the value from this run.
			retValue = _refTarget.GetMotorTorque(local_timeStep);
			return base.Execute(addl);
		}
		// Returns the cached retValue and never queries the joint itself, unlike the property
		// getter nodes.
		public object ResultGetData() { return retValue; }

		
		public override String GetTooltip()
		{
			return "Float WheelJoint2D.GetMotorTorque(Float timeStep)\r\n\r\nGets the motor torque of the joint given the specified timestep.\r\n\r\ntimeStepThe time to calculate the motor torque for.\r\n";
		}
	}
}
