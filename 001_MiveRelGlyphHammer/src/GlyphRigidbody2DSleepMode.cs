/*
 * Assigns a RigidbodySleepMode2D value to a Rigidbody2D's sleepMode when executed. The body socket
 * is mandatory; the mode socket is optional and, when active, refreshes the cached local_sleepMode
 * before the write.
 */
namespace MiveRel.GlyphHammer {

			[GlyphNode("Physics/Rigidbody2D/SleepMode", 100,100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepMode_Set")]
			[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.RigidbodySleepMode2D))]
			public class GlyphRigidbody2DSleepMode : GlyphOp {
					public UnityEngine.Rigidbody2D _refTarget;					[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D",hasPriority=true)]
					public GlyphDataSocket _refTargetSocket;
					public UnityEngine.RigidbodySleepMode2D local_sleepMode;					[GlyphDataSocket(typeof(UnityEngine.RigidbodySleepMode2D), true, "sleepMode","local_sleepMode")]
			public GlyphDataSocket sleepModeSocket;
		#region GlyphOp implementation

			public override GlyphExecutionPlug[] Execute(object addl=null) {
					// Throws GlyphInvalidDataException if no body is wired in, before any field
					// changes.
					if (!this._refTargetSocket.isItemActive){throw new GlyphInvalidDataException(this._refTargetSocket);}							this._refTarget = this._refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
					// With the mode socket inactive, local_sleepMode keeps its earlier value; if
					// nothing has ever assigned the field, it holds the enum value 0.
					if (this.sleepModeSocket.isItemActive){			this.local_sleepMode				=					this.sleepModeSocket.GetData<UnityEngine.RigidbodySleepMode2D>();}				
					this._refTarget.sleepMode				= local_sleepMode;

							return base.Execute(addl);
						}
		#endregion

				public override string GetTooltip() {

						return @"sleepMode

The sleep state that the rigidbody will initially be in.

";}
				}
}
