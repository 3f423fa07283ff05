/*
 * Reads a SliderJoint2D's autoConfigureAngle flag for downstream nodes through a bool data plug.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/AutoConfigureAngle", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AutoConfigureAngle_Get")]
			[GlyphSupportsSocket(typeof(bool))]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D))]
			public class GlyphSliderJoint2DAutoConfigureAngle_Get : GlyphNoOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// autoConfigureAngle_GetData throws GlyphInvalidDataException when the target socket
			/// is inactive; otherwise it fetches the joint, stores it in _refTarget and returns the
			/// flag boxed as object, evaluated fresh per request.
			/// </summary>
			[GlyphDataPlug(typeof(bool), "autoConfigureAngle_GetData", true, "autoConfigureAngle")]
			public GlyphDataPlug autoConfigureAnglePlug;													public object autoConfigureAngle_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();return this._refTarget.autoConfigureAngle;							}
		#endregion

				public override string GetTooltip() {

						return @"autoConfigureAngle

Should the angle be calculated automatically?

";}
				}
}
