/*
 * Parses the "s" socket's text as an Int32 on each execution. It stores the result for
 * ResultGetData, and an inactive socket reuses the earlier local_s.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Int/Parse",100,100,functionSignature = "Parse (s)")]
	[GlyphSupportsPlug(new Type[]{ typeof(string) })]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphIntParse_2 : GlyphOp	
	{
		public string local_s;

		public int retValue;

		[GlyphDataSocket(typeof(String), true, "s", "local_s")]
		public GlyphDataSocket sSocket = null;

		[GlyphDataPlug(typeof(Int32), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result = null;

		public override string GetTooltip() {
			return "";
		} 


		/* Invoked by the Graph for execution. */
		/* Return an array of plugs for the next node to execute. */
		public override GlyphExecutionPlug[] Execute (System.Object addl = null) {

			if (sSocket.isItemActive) {
				local_s = sSocket.GetData<System.String>();
			}

			// Int32.Parse uses NumberStyles.Integer with the current culture, so " -42 " gives
			// -42. "4.2" throws FormatException, "3000000000" throws OverflowException and null
			// throws ArgumentNullException.
			retValue = Int32.Parse(local_s); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
