/*
 * Sets the mode of a Navigation value and passes the changed value on. Because Navigation is a
 * struct, Execute works on its own copy. It requires an active Navigation socket (else it throws
 * GlyphInvalidDataException), copies the value into _refTarget, overwrites mode from the mode
 * socket when that socket is active, and returns base.Execute. The upstream value is left as it
 * was, so downstream nodes see the new mode only through the result plug.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphExecutionPlug = MiveRel.GlyphHammer.GlyphExecutionPlug;
using GlyphOp = MiveRel.GlyphHammer.GlyphOp;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.Navigation), typeof(UnityEngine.UI.Navigation.Mode))]
	[GlyphNodeAttribute("UI/Navigation/Mode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mode_Set")]
	public class GlyphNavigationMode : GlyphOp {

		/// <summary>
		/// A struct copy taken from the socket on each run. Changes made to it are handed on
		/// through the result plug.
		/// </summary>
		public UnityEngine.UI.Navigation _refTarget = default(UnityEngine.UI.Navigation); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Navigation), true, "Navigation", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the field boxed as object, which snapshots the struct at read time; a read
		/// before any run gives default(Navigation).
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UI.Navigation), "ResultGetData", true, "Navigation")]
		public GlyphDataPlug result;

		/// <summary>
		/// Holds the enum's zero value until a mode is read and is kept between runs, so an
		/// inactive mode socket reapplies the last mode read.
		/// </summary>
		public UnityEngine.UI.Navigation.Mode local_mode = default(UnityEngine.UI.Navigation.Mode); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Navigation.Mode), true, "mode", identifier="local_mode")]
		public GlyphDataSocket modeSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Navigation>();
			if (modeSocket.isItemActive) {
				local_mode = modeSocket.GetData<UnityEngine.UI.Navigation.Mode>();
			}


			// set
			_refTarget.mode = local_mode;


			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"mode

Navigation mode.

";
		}
	}
}
