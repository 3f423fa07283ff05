/*
 * Computes a SliderJoint2D's motor force for a given time step during execution and holds it for a
 * float data plug. Execute fetches the required joint, refreshes local_timeStep when its socket is
 * active and stores GetMotorForce's result in retValue; ResultGetData only returns that stored
 * number.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/GetMotorForce", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetMotorForce (timeStep)")]
			[GlyphSupportsSocket(typeof(float))]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D), typeof(float))]
			public class GlyphSliderJoint2DGetMotorForce : GlyphOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public float local_timeStep;					[GlyphDataSocket(typeof(float), true, "timeStep","local_timeStep")]
			public GlyphDataSocket timeStepSocket;
		#region GlyphOp implementation
					/// <summary>
					/// Here retValue is set only in Execute, so reading the plug before execution
					/// or between runs returns the last stored result, not a fresh computation.
					/// </summary>
					public float retValue;			[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single")]
			public GlyphDataPlug result;

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();
					// An inactive socket reuses the prior local_timeStep, or 0 if the field was
					// never assigned.
					if (this.timeStepSocket.isItemActive){			this.local_timeStep				=					this.timeStepSocket.GetData<float>();}				
					this.retValue = this._refTarget.GetMotorForce(local_timeStep);

							return base.Execute(addl);
						}public object ResultGetData()														{return this.retValue;}
		#endregion

				public override string GetTooltip() {

						return @"Float SliderJoint2D.GetMotorForce(Float timeStep)

Gets the motor force of the joint given the specified timestep.

timeStepThe time to calculate the motor force for.
";}
				}
}
