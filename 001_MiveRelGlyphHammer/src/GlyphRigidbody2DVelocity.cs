/*
 * Sets a Rigidbody2D's linear velocity from a Vector2 input when executed, after fetching the
 * required body from its socket.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/Velocity", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Velocity_Set")]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Vector2))]
			public class GlyphRigidbody2DVelocity : GlyphOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public UnityEngine.Vector2 local_velocity;					[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "velocity","local_velocity")]
			public GlyphDataSocket velocitySocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// A missing body throws GlyphInvalidDataException before the velocity is
					// touched.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
					// Example: if an earlier run read (3, 4) and the socket is now inactive, (3,
					// 4) is assigned again; a field never assigned holds Vector2 zero.
					if (this.velocitySocket.isItemActive){			this.local_velocity				=					this.velocitySocket.GetData<UnityEngine.Vector2>();}				
					this._refTarget.velocity				= local_velocity;

							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"velocity

Linear velocity of the rigidbody.

";}
				}
}
