/*
 * Puts a Rigidbody2D to sleep as an execution step, taking the body from its one socket.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/Sleep", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Sleep ()")]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
			public class GlyphRigidbody2DSleep : GlyphOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// The target socket is required: an inactive one throws
					// GlyphInvalidDataException and Sleep is not called.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
					this._refTarget.Sleep();
							// Control continues through base.Execute only after Sleep returns.
							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"Void Rigidbody2D.Sleep()

Make the rigidbody ""sleep"".

";}
				}
}
