/*
 * Takes the bool from the required priority "Boolean" socket on each execution and stores its hash
 * code. The Int32 result plug reads that code through ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/GetHashCode",100,100,functionSignature = "GetHashCode ()")]
	[GlyphSupportsPlug(new Type[]{ typeof(bool) })]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphBoolGetHashCode : GlyphOp	
	{
		public bool _refTarget;

		public int retValue;

		[GlyphDataSocket(typeof(Boolean), true, "Boolean", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(Int32), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result = null;

		public override string GetTooltip() {
			return "";
		} 


		/* Invoked by the Graph for execution. */
		/* Return an array of plugs for the next node to execute. */
		public override GlyphExecutionPlug[] Execute (System.Object addl = null) {

			// An inactive target socket throws GlyphInvalidDataException before any field is
			// changed.
			if (!this._refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException (_refTargetSocket); 
			}
			_refTarget = _refTargetSocket.GetData<System.Boolean>();

			// Boolean.GetHashCode yields 1 for true and 0 for false, so in effect this node turns
			// a bool into an int.
			retValue = _refTarget.GetHashCode(); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
