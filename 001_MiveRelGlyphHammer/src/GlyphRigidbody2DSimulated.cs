/*
 * Writes a bool to a Rigidbody2D's simulated flag when the node executes. Execute pulls the body
 * from the required target socket, refreshes the cached value from the simulated socket if that
 * socket is active, assigns the value, then hands control to the base execution.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/Simulated", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Simulated_Set")]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(bool))]
			public class GlyphRigidbody2DSimulated : GlyphOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public bool local_simulated;					[GlyphDataSocket(typeof(bool), true, "simulated","local_simulated")]
			public GlyphDataSocket simulatedSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// Fails with GlyphInvalidDataException before touching anything when no body
					// is wired in.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
					// An inactive socket leaves local_simulated as it was, so the last value read
					// is written again.
					if (this.simulatedSocket.isItemActive){			this.local_simulated				=					this.simulatedSocket.GetData<bool>();}				
					this._refTarget.simulated				= local_simulated;

							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"simulated

Indicates whether the rigid body should be simulated or not by the physics system.

";}
				}
}
