/*
 * Assigns a float angle to a SliderJoint2D when executed; the tooltip states degrees. The joint
 * socket is mandatory, while the angle socket only refreshes local_angle when active.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/Angle", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Angle_Set")]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D), typeof(float))]
			public class GlyphSliderJoint2DAngle : GlyphOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public float local_angle;					[GlyphDataSocket(typeof(float), true, "angle","local_angle")]
			public GlyphDataSocket angleSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// No joint wired in throws GlyphInvalidDataException before any write.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();
					// If angleSocket is inactive, the previous local_angle is written again; an
					// unassigned field gives 0.
					if (this.angleSocket.isItemActive){			this.local_angle				=					this.angleSocket.GetData<float>();}				
					this._refTarget.angle				= local_angle;

							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"angle

The angle of the line in space (in degrees).

";}
				}
}
