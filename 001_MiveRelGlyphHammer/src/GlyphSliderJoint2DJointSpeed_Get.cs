/*
 * Exposes a SliderJoint2D's current jointSpeed as a float data plug.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/JointSpeed", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="JointSpeed_Get")]
			[GlyphSupportsSocket(typeof(float))]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D))]
			public class GlyphSliderJoint2DJointSpeed_Get : GlyphNoOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// jointSpeed_GetData throws GlyphInvalidDataException for an inactive target socket;
			/// otherwise it fetches the joint, caches it in _refTarget and returns the speed boxed
			/// as object at the moment of the request.
			/// </summary>
			[GlyphDataPlug(typeof(float), "jointSpeed_GetData", true, "jointSpeed")]
			public GlyphDataPlug jointSpeedPlug;													public object jointSpeed_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();return this._refTarget.jointSpeed;							}
		#endregion

				public override string GetTooltip() {

						return @"jointSpeed

The current joint speed.

";}
				}
}
