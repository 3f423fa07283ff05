/*
 * Wakes a Rigidbody2D as an execution step by calling WakeUp on the body taken from its single
 * required socket.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/WakeUp", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WakeUp ()")]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DWakeUp : GlyphOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// An inactive target socket throws GlyphInvalidDataException, so WakeUp is
					// never reached without a body.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
					this._refTarget.WakeUp();
							// Execution continues through base.Execute once WakeUp returns.
							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"Void Rigidbody2D.WakeUp()

Disables the ""sleeping"" state of a rigidbody.

";}
				}
}
