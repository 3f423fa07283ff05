/*
 * Parses the text from the "value" socket into a bool on each execution. It stores the bool for
 * the Boolean result plug, which reads it through ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/Parse",100,100,functionSignature = "Parse (value)")]
	[GlyphSupportsPlug(new Type[]{ typeof(string) })]
	[GlyphSupportsSocket(new Type[]{ typeof(bool) })]
	public class GlyphBoolParse : GlyphOp	
	{
		public string local_value;

		public bool retValue;

		[GlyphDataSocket(typeof(String), true, "value", "local_value")]
		public GlyphDataSocket valueSocket = null;

		[GlyphDataPlug(typeof(Boolean), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result = null;

		public override string GetTooltip() {
			return "";
		} 


		/* Invoked by the Graph for execution. */
		/* Return an array of plugs for the next node to execute. */
		public override GlyphExecutionPlug[] Execute (System.Object addl = null) {

			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<System.String>();
			}

			// Boolean.Parse ignores case and surrounding whitespace, so " TRUE " gives true. Null
			// throws ArgumentNullException and any other text throws FormatException. An inactive
			// socket leaves local_value as it was.
			retValue = Boolean.Parse(local_value); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
