/*
 * Wraps Int32.ToString(). Execute requires the Int32 target, converts it using the current
 * culture, and stores the text in retValue for ResultGetData to expose.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Int32) })]
	[GlyphSupportsSocket(new Type[] { typeof(String) })]
	[GlyphNode(@"Int/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
	public class GlyphIntToString : GlyphOp {
		public Int32 _refTarget = 0;
		[GlyphDataSocketAttribute(typeof(Int32), true, "Int32", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String retValue = default(String);
		[GlyphDataPlugAttribute(typeof(String), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// Without an active target, Execute throws GlyphInvalidDataException instead of
			// formatting the previous _refTarget.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Int32>();
			// For example, -42 gives "-42", with the minus sign taken from the current culture.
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
