/*
 * Supplies a Rigidbody2D's current velocity as a Vector2 data plug.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/Velocity", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Velocity_Get")]
			[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DVelocity_Get : GlyphNoOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// velocity_GetData throws GlyphInvalidDataException if the target socket is inactive;
			/// otherwise it fetches the body on each call and returns the Vector2 boxed as object,
			/// read at the moment of the request.
			/// </summary>
			[GlyphDataPlug(typeof(UnityEngine.Vector2), "velocity_GetData", true, "velocity")]
			public GlyphDataPlug velocityPlug;													public object velocity_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();return this._refTarget.velocity;							}
		#endregion

				public override string GetTooltip() {

						return @"velocity

Linear velocity of the rigidbody.

";}
				}
}
