/*
 * Takes the bool from the required priority "Boolean" socket on each execution and stores its
 * TypeCode. The result plug reads that TypeCode through ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/GetTypeCode",100,100,functionSignature = "GetTypeCode ()")]
	[GlyphSupportsPlug(new Type[]{ typeof(bool) })]
	[GlyphSupportsSocket(new Type[]{ typeof(System.TypeCode) })]
	public class GlyphBoolGetTypeCode : GlyphOp	
	{
		public bool _refTarget;

		public System.TypeCode retValue;

		[GlyphDataSocket(typeof(Boolean), true, "Boolean", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(TypeCode), "ResultGetData", true, "TypeCode")]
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

			// For a bool this is always TypeCode.Boolean, whether the input is true or false. The
			// socket is still checked and read, so an unconnected input throws
			// GlyphInvalidDataException.
			retValue = _refTarget.GetTypeCode(); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
