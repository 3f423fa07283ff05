/*
 * Sets a Rigidbody2D's useAutoMass flag as an execution step. It requires the body socket, reads
 * the flag socket only when active, writes local_useAutoMass to the body, and then returns
 * whatever base.Execute yields.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/UseAutoMass", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseAutoMass_Set")]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(bool))]
			public class GlyphRigidbody2DUseAutoMass : GlyphOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public bool local_useAutoMass;					[GlyphDataSocket(typeof(bool), true, "useAutoMass","local_useAutoMass")]
			public GlyphDataSocket useAutoMassSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// No body connected means GlyphInvalidDataException and no assignment.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
					// Example: a run with the socket giving true, then a run with it inactive,
					// writes true both times, because the field is not reset.
					if (this.useAutoMassSocket.isItemActive){			this.local_useAutoMass				=					this.useAutoMassSocket.GetData<bool>();}				
					this._refTarget.useAutoMass				= local_useAutoMass;

							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"useAutoMass

Should the total rigid-body mass be automatically calculated from the Collider2D.density of attached colliders?

";}
				}
}
