/*
 * Writes a bool to a Rigidbody2D's useFullKinematicContacts property during execution. Execute
 * validates and fetches the body first, refreshes local_useFullKinematicContacts from its socket
 * if that socket is active, assigns the property, and then defers to base.Execute for the returned
 * execution plugs.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/UseFullKinematicContacts", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseFullKinematicContacts_Set")]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(bool))]
			public class GlyphRigidbody2DUseFullKinematicContacts : GlyphOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public bool local_useFullKinematicContacts;					[GlyphDataSocket(typeof(bool), true, "useFullKinematicContacts","local_useFullKinematicContacts")]
			public GlyphDataSocket useFullKinematicContactsSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// The body check comes first, so nothing is read or written when the target is
					// missing.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
					// An inactive value socket reuses the field's current value rather than
					// clearing it.
					if (this.useFullKinematicContactsSocket.isItemActive){			this.local_useFullKinematicContacts				=					this.useFullKinematicContactsSocket.GetData<bool>();}				
					this._refTarget.useFullKinematicContacts				= local_useFullKinematicContacts;

							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"useFullKinematicContacts

Should kinematickinematic and kinematicstatic collisions be allowed?

";}
				}
}
