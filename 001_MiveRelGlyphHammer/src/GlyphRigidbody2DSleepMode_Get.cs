/*
 * Exposes a Rigidbody2D's current sleepMode as a data plug of type RigidbodySleepMode2D.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/SleepMode", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepMode_Get")]
			[GlyphSupportsSocket(typeof(UnityEngine.RigidbodySleepMode2D))]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DSleepMode_Get : GlyphNoOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation
			/// <summary>
			/// sleepMode_GetData throws GlyphInvalidDataException when the target socket is
			/// inactive; otherwise it fetches the body afresh, caches it in _refTarget, and returns
			/// the enum boxed as object, so consumers cast back to RigidbodySleepMode2D.
			/// </summary>
			[GlyphDataPlug(typeof(UnityEngine.RigidbodySleepMode2D), "sleepMode_GetData", true, "sleepMode")]
			public GlyphDataPlug sleepModePlug;													public object sleepMode_GetData()									{if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();return this._refTarget.sleepMode;							}
		#endregion

				public override string GetTooltip() {

						return @"sleepMode

The sleep state that the rigidbody will initially be in.

";}
				}
}
