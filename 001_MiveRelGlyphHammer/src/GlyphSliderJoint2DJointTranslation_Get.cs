/*
 * Exposes a SliderJoint2D's current jointTranslation as a float data plug, with the joint supplied
 * through a required socket.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/SliderJoint2D/JointTranslation", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="JointTranslation_Get")]
			[GlyphSupportsSocket(typeof(float))]
			[GlyphSupportsPlug(typeof(UnityEngine.SliderJoint2D))]
			public class GlyphSliderJoint2DJointTranslation_Get : GlyphNoOp {
					public UnityEngine.SliderJoint2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.SliderJoint2D), true, "SliderJoint2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// jointTranslation_GetData re-reads the joint on every call, so two reads can differ
			/// if the joint moves between them; an inactive target socket throws
			/// GlyphInvalidDataException.
			/// </summary>
			[GlyphDataPlug(typeof(float), "jointTranslation_GetData", true, "jointTranslation")]
			public GlyphDataPlug jointTranslationPlug;													public object jointTranslation_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.SliderJoint2D>();return this._refTarget.jointTranslation;							}
		#endregion

				public override string GetTooltip() {

						return @"jointTranslation

The current joint translation.

";}
				}
}
