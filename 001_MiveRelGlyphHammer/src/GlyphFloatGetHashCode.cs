/*
 * Wraps Single.GetHashCode. Execute reads the required float target and stores its hash in
 * retValue. ResultGetData exposes that hash on the Int32 output plug.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single) })]
	[GlyphSupportsSocket(new Type[] { typeof(Int32) })]
	[GlyphNode(@"Float/GetHashCode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetHashCode ()")]
	public class GlyphFloatGetHashCode : GlyphOp {
		public Single _refTarget = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "Single", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Int32 retValue = default(Int32);
		[GlyphDataPlugAttribute(typeof(Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// Without an active target, Execute throws GlyphInvalidDataException naming the socket
			// instead of hashing a stale _refTarget from an earlier run.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Single>();
			retValue = _refTarget.GetHashCode();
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
