/*
 * Wraps Single.Equals(object). Execute reads the required float target and the optional obj, then
 * records whether they are equal in retValue. ResultGetData feeds that Boolean to the output plug.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single), typeof(Object) })]
	[GlyphSupportsSocket(new Type[] { typeof(Boolean) })]
	[GlyphNode(@"Float/Equals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Equals (obj)")]
	public class GlyphFloatEquals : GlyphOp {
		public Single _refTarget = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "Single", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Object local_obj = default(Object);
		[GlyphDataSocketAttribute(typeof(Object), true, "obj", null, false, true, false)]
		public GlyphDataSocket objSocket;
		public Boolean retValue = default(Boolean);
		[GlyphDataPlugAttribute(typeof(Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Single>();
			// An inactive obj socket leaves local_obj at its last stored value, which starts as
			// null.
			if(objSocket.isItemActive) local_obj = objSocket.GetData<Object>();
			// Only a boxed Single can match. A boxed double 1.0 tested against a target of 1f
			// gives false, and so does null.
			retValue = _refTarget.Equals(local_obj);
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
