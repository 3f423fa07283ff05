/*
 * Sets a SliderJoint2D's autoConfigureAngle flag as an execution step. Execute requires the joint
 * socket, takes the flag from its socket only when that socket is active, assigns
 * local_autoConfigureAngle to the joint and passes control to base.Execute.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/AutoConfigureAngle", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AutoConfigureAngle_Set")]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D), typeof(bool))]
			public class GlyphSliderJoint2DAutoConfigureAngle : GlyphOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public bool local_autoConfigureAngle;					[GlyphDataSocket(typeof(bool), true, "autoConfigureAngle","local_autoConfigureAngle")]
			public GlyphDataSocket autoConfigureAngleSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// Throws GlyphInvalidDataException with no joint, leaving the flag untouched.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();
					// Example: with the socket inactive and the field never assigned, false is
					// written, the bool default.
					if (this.autoConfigureAngleSocket.isItemActive){			this.local_autoConfigureAngle				=					this.autoConfigureAngleSocket.GetData<bool>();}				
					this._refTarget.autoConfigureAngle				= local_autoConfigureAngle;

							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"autoConfigureAngle

Should the angle be calculated automatically?

";}
				}
}
