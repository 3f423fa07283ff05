/*
 * Takes the Int32 from the required priority socket on each execution and stores its hash code.
 * The Int32 result plug reads that code through ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Int/GetHashCode",100,100,functionSignature = "GetHashCode ()")]
	[GlyphSupportsPlug(new Type[]{ typeof(int) })]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphIntGetHashCode : GlyphOp	
	{
		public int _refTarget;

		public int retValue;

		[GlyphDataSocket(typeof(Int32), true, "Int32", null, hasPriority = true)]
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
			_refTarget = _refTargetSocket.GetData<System.Int32>();

			// Int32.GetHashCode returns the value itself, so 42 gives 42 and -1 gives -1.
			retValue = _refTarget.GetHashCode(); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
