/*
 * Exposes a SliderJoint2D's angle as a float data plug.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/Angle", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Angle_Get")]
			[GlyphSupportsSocket(typeof(float))]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D))]
			public class GlyphSliderJoint2DAngle_Get : GlyphNoOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// angle_GetData throws GlyphInvalidDataException if the target socket is inactive;
			/// otherwise it caches the joint from the socket in _refTarget and returns the angle
			/// boxed as object, fresh on each call.
			/// </summary>
			[GlyphDataPlug(typeof(float), "angle_GetData", true, "angle")]
			public GlyphDataPlug anglePlug;													public object angle_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();return this._refTarget.angle;							}
		#endregion

				public override string GetTooltip() {

						return @"angle

The angle of the line in space (in degrees).

";}
				}
}
