/*
 * Reads a Rigidbody2D's useFullKinematicContacts flag for other nodes through a bool data plug.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/UseFullKinematicContacts", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseFullKinematicContacts_Get")]
			[GlyphSupportsSocket(typeof(bool))]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DUseFullKinematicContacts_Get : GlyphNoOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// The getter named in the plug attribute throws GlyphInvalidDataException when the
			/// target socket is inactive; otherwise it re-reads the body each call, stores it in
			/// _refTarget, and returns the property boxed as object.
			/// </summary>
			[GlyphDataPlug(typeof(bool), "useFullKinematicContacts_GetData", true, "useFullKinematicContacts")]
			public GlyphDataPlug useFullKinematicContactsPlug;													public object useFullKinematicContacts_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();return this._refTarget.useFullKinematicContacts;							}
		#endregion

				public override string GetTooltip() {

						return @"useFullKinematicContacts

Should kinematickinematic and kinematicstatic collisions be allowed?

";}
				}
}
