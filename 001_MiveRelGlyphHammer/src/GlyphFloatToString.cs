/*
 * Wraps Single.ToString(). Execute requires the float target, formats it with the current
 * culture's default format, and stores the text in retValue for ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single) })]
	[GlyphSupportsSocket(new Type[] { typeof(String) })]
	[GlyphNode(@"Float/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
	public class GlyphFloatToString : GlyphOp {
		public Single _refTarget = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "Single", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String retValue = default(String);
		[GlyphDataPlugAttribute(typeof(String), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// An inactive target throws GlyphInvalidDataException rather than formatting the stale
			// _refTarget from an earlier run.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Single>();
			// The decimal separator follows the current culture, so 1.5f may read "1.5" or "1,5".
			retValue = _refTarget.ToString();
			return base.Execute(addl);
		}
		public Object ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}
