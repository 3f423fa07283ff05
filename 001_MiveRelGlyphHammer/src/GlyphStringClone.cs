/*
 * Wraps String.Clone. Execute requires the string target and stores the result in retValue, which
 * ResultGetData exposes as an Object.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(String) })]
	[GlyphSupportsSocket(new Type[] { typeof(Object) })]
	[GlyphNode(@"String/Clone", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clone ()")]
	public class GlyphStringClone : GlyphOp {
		public String _refTarget = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Object retValue = default(Object);
		[GlyphDataPlugAttribute(typeof(Object), "ResultGetData", true, "Object", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// An inactive target throws GlyphInvalidDataException before any clone is attempted.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			// If the socket delivers null, the next line throws NullReferenceException.
			_refTarget = _refTargetSocket.GetData<String>();
			// String.Clone returns the same instance, not a copy, so the output refers to the
			// input string itself.
			retValue = _refTarget.Clone();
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
