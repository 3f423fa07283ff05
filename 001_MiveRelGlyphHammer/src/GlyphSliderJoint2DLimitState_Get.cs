/*
 * Exposes a SliderJoint2D's limitState as a JointLimitState2D data plug.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/LimitState", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LimitState_Get")]
			[GlyphSupportsSocket(typeof(UnityEngine.JointLimitState2D))]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D))]
			public class GlyphSliderJoint2DLimitState_Get : GlyphNoOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// limitState_GetData throws GlyphInvalidDataException when the target socket is
			/// inactive; otherwise it caches the joint in _refTarget and returns the enum boxed as
			/// object, so a consumer casts back to JointLimitState2D to compare states.
			/// </summary>
			[GlyphDataPlug(typeof(UnityEngine.JointLimitState2D), "limitState_GetData", true, "limitState")]
			public GlyphDataPlug limitStatePlug;													public object limitState_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();return this._refTarget.limitState;							}
		#endregion

				public override string GetTooltip() {

						return @"limitState

Gets the state of the joint limit.

";}
				}
}
