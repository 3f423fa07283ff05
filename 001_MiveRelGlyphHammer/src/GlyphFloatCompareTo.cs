/*
 * Wraps Single.CompareTo(object) as a graph node. Execute reads the required float target and the
 * optional value, then stores the comparison in retValue. ResultGetData hands that result to the
 * Int32 output plug.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single), typeof(Object) })]
	[GlyphSupportsSocket(new Type[] { typeof(Int32) })]
	[GlyphNode(@"Float/CompareTo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompareTo (value)")]
	public class GlyphFloatCompareTo : GlyphOp {
		public Single _refTarget = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "Single", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Object local_value = default(Object);
		[GlyphDataSocketAttribute(typeof(Object), true, "value", null, false, true, false)]
		public GlyphDataSocket valueSocket;
		public Int32 retValue = default(Int32);
		[GlyphDataPlugAttribute(typeof(Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Single>();
			// If this socket is inactive, local_value keeps whatever the previous run stored, or
			// null on the first run.
			if(valueSocket.isItemActive) local_value = valueSocket.GetData<Object>();
			// A null value yields 1. A boxed double such as 2.0 throws ArgumentException, because
			// only Single values compare.
			retValue = _refTarget.CompareTo(local_value);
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
