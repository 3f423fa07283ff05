/*
 * Reports a Rigidbody2D's worldCenterOfMass as a Vector2 data plug; the node has no value socket,
 * only the body input.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/WorldCenterOfMass", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WorldCenterOfMass_Get")]
			[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DWorldCenterOfMass_Get : GlyphNoOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// worldCenterOfMass_GetData throws GlyphInvalidDataException when the target socket is
			/// inactive; otherwise it re-resolves the body on every call and returns the position
			/// boxed as object, so the value reflects the body at the time of the request.
			/// </summary>
			[GlyphDataPlug(typeof(UnityEngine.Vector2), "worldCenterOfMass_GetData", true, "worldCenterOfMass")]
			public GlyphDataPlug worldCenterOfMassPlug;													public object worldCenterOfMass_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();return this._refTarget.worldCenterOfMass;							}
		#endregion

				public override string GetTooltip() {

						return @"worldCenterOfMass

Gets the center of mass of the rigidBody in global space.

";}
				}
}
