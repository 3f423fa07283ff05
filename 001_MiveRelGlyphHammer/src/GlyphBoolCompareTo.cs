/*
 * Compares the bool from the priority "Boolean" socket with the object from the "obj" socket on
 * each execution. It stores the Int32 result, which the result plug reads through ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/CompareTo",100,100,functionSignature = "CompareTo (obj)")]
	[GlyphSupportsPlug(new Type[]{ typeof(bool), typeof(System.Object) })]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphBoolCompareTo : GlyphOp	
	{
		public bool _refTarget;

		public object local_obj;

		public int retValue;

		[GlyphDataSocket(typeof(Boolean), true, "Boolean", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataSocket(typeof(Object), true, "obj", null)]
		public GlyphDataSocket objSocket = null;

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
			_refTarget = _refTargetSocket.GetData<System.Boolean>();

			if (objSocket.isItemActive) {
				local_obj = objSocket.GetData<System.Object>();
			}

			// Boolean.CompareTo(object) orders false below true, so true against false gives 1. A
			// null obj gives 1, and a non-Boolean obj throws ArgumentException. An inactive obj
			// socket leaves local_obj at its earlier value.
			retValue = _refTarget.CompareTo(local_obj); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
