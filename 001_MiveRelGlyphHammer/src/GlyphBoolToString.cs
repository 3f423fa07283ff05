/*
 * Converts the bool from the required priority "Boolean" socket to text on each execution. It
 * stores the string, which the String result plug reads through ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/ToString",100,100,functionSignature = "ToString ()")]
	[GlyphSupportsPlug(new Type[]{ typeof(bool) })]
	[GlyphSupportsSocket(new Type[]{ typeof(string) })]
	public class GlyphBoolToString : GlyphOp	
	{
		public bool _refTarget;

		public string retValue;

		[GlyphDataSocket(typeof(Boolean), true, "Boolean", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(String), "ResultGetData", true, "String")]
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

			// Boolean.ToString returns "True" or "False" with a capital first letter, the same
			// strings as Boolean.TrueString and Boolean.FalseString, regardless of culture.
			retValue = _refTarget.ToString(); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
