/*
 * Compares the Int32 from the priority socket with the object from the "value" socket on each
 * execution. It stores the Int32 result, which the result plug reads through ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Int/CompareTo",100,100,functionSignature = "CompareTo (value)")]
	[GlyphSupportsPlug(new Type[]{ typeof(int), typeof(System.Object) })]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphIntCompareTo : GlyphOp	
	{
		public int _refTarget;

		public object local_value;

		public int retValue;

		[GlyphDataSocket(typeof(Int32), true, "Int32", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataSocket(typeof(Object), true, "value", null)]
		public GlyphDataSocket valueSocket = null;

		[GlyphDataPlug(typeof(Int32), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result = null;

		public override string GetTooltip() {
			return "";
		} 


		/* Invoked by the Graph for execution. */
		/* Return an array of plugs for the next node to execute. */
		public override GlyphExecutionPlug[] Execute (System.Object addl = null) {

			if (!this._refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException (_refTargetSocket); 
			}
			_refTarget = _refTargetSocket.GetData<System.Int32>();

			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<System.Object>();
			}

			// Int32.CompareTo(object) gives a negative result for 5 against 7 and zero for equal
			// values. A null value gives 1, and a boxed non-Int32, even a long, throws
			// ArgumentException. An inactive value socket leaves local_value unchanged.
			retValue = _refTarget.CompareTo(local_value); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
