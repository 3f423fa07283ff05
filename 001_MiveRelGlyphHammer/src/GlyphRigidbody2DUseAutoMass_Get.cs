/*
 * Reports a Rigidbody2D's useAutoMass flag through a bool data plug, with no side effects beyond
 * caching the body.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/UseAutoMass", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseAutoMass_Get")]
			[GlyphSupportsSocket(typeof(bool))]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DUseAutoMass_Get : GlyphNoOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// useAutoMass_GetData resolves the body from the target socket on each request,
			/// throwing GlyphInvalidDataException if that socket is inactive, and returns the
			/// current property value boxed as object.
			/// </summary>
			[GlyphDataPlug(typeof(bool), "useAutoMass_GetData", true, "useAutoMass")]
			public GlyphDataPlug useAutoMassPlug;													public object useAutoMass_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();return this._refTarget.useAutoMass;							}
		#endregion

				public override string GetTooltip() {

						return @"useAutoMass

Should the total rigid-body mass be automatically calculated from the Collider2D.density of attached colliders?

";}
				}
}
