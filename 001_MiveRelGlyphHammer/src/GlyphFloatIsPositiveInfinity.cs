/*
 * Wraps Single.IsPositiveInfinity. Execute reads the optional f socket and stores whether it is
 * positive infinity in retValue, which ResultGetData exposes.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single) })]
	[GlyphSupportsSocket(new Type[] { typeof(Boolean) })]
	[GlyphNode(@"Float/IsPositiveInfinity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPositiveInfinity (f)")]
	public class GlyphFloatIsPositiveInfinity : GlyphOp {
		public Single local_f = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "f", "local_f", false, true, false)]
		public GlyphDataSocket fSocket;
		public Boolean retValue = default(Boolean);
		[GlyphDataPlugAttribute(typeof(Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// When f is inactive, local_f keeps the prior run's value, which is 0 at first.
			if(fSocket.isItemActive) local_f = fSocket.GetData<Single>();
			// Only positive infinity gives true. Single.MaxValue * 2 or 1f/0f does; negative
			// infinity and NaN do not.
			retValue = Single.IsPositiveInfinity(local_f);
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
