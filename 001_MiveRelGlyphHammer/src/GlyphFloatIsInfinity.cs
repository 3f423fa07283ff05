/*
 * Wraps Single.IsInfinity. Execute reads f and tests it for either infinity. ResultGetData exposes
 * the Boolean on the output plug.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single) })]
	[GlyphSupportsSocket(new Type[] { typeof(Boolean) })]
	[GlyphNode(@"Float/IsInfinity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsInfinity (f)")]
	public class GlyphFloatIsInfinity : GlyphOp {
		public Single local_f = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "f", "local_f", false, true, false)]
		public GlyphDataSocket fSocket;
		public Boolean retValue = default(Boolean);
		[GlyphDataPlugAttribute(typeof(Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// The f input is optional. When its socket is inactive, Execute tests local_f as left
			// by the previous run, which is 0 at first.
			if(fSocket.isItemActive) local_f = fSocket.GetData<Single>();
			// Returns true for both positive and negative infinity, for example Single.MaxValue *
			// 2. Returns false for NaN and for every finite value.
			retValue = Single.IsInfinity(local_f);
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
