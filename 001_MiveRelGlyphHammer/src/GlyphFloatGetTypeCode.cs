/*
 * Wraps Single.GetTypeCode. Execute requires an active float target, then stores its TypeCode in
 * retValue for ResultGetData to expose.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single) })]
	[GlyphSupportsSocket(new Type[] { typeof(TypeCode) })]
	[GlyphNode(@"Float/GetTypeCode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTypeCode ()")]
	public class GlyphFloatGetTypeCode : GlyphOp {
		public Single _refTarget = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "Single", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// retValue stays TypeCode.Empty, the enum default, until Execute first runs.
		public TypeCode retValue = default(TypeCode);
		[GlyphDataPlugAttribute(typeof(TypeCode), "ResultGetData", true, "TypeCode", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Single>();
			// The result depends only on the type, so every successful run yields TypeCode.Single
			// whatever float arrives.
			retValue = _refTarget.GetTypeCode();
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
