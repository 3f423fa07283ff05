/*
 * Reads a Rigidbody2D's simulated flag on demand through a data plug rather than through
 * execution.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/Simulated", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Simulated_Get")]
			[GlyphSupportsSocket(typeof(bool))]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DSimulated_Get : GlyphNoOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// simulated_GetData re-reads the target socket on each call, throws
			/// GlyphInvalidDataException when that socket is inactive, and returns the flag boxed
			/// as object; the attribute's string matches this method's name, so keep them in step
			/// when renaming.
			/// </summary>
			[GlyphDataPlug(typeof(bool), "simulated_GetData", true, "simulated")]
			public GlyphDataPlug simulatedPlug;													public object simulated_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();return this._refTarget.simulated;							}
		#endregion

				public override string GetTooltip() {

						return @"simulated

Indicates whether the rigid body should be simulated or not by the physics system.

";}
				}
}
