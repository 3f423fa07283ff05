/*
 * Parses the "s" socket's text as an Int32 on each execution, using the NumberStyles from the
 * "style" socket. It stores the result for ResultGetData, and each inactive socket leaves its
 * field at the earlier value.
 */
using System;
using System.Globalization;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Int/Parse",100,100,functionSignature = "Parse (s, style)")]
	[GlyphSupportsPlug(new Type[]{ typeof(string), typeof(System.Globalization.NumberStyles) })]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphIntParse_1 : GlyphOp	
	{
		public string local_s;

		public System.Globalization.NumberStyles local_style;

		public int retValue;

		[GlyphDataSocket(typeof(String), true, "s", "local_s")]
		public GlyphDataSocket sSocket = null;

		[GlyphDataSocket(typeof(NumberStyles), true, "style", "local_style")]
		public GlyphDataSocket styleSocket = null;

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

			if (styleSocket.isItemActive) {
				local_style = styleSocket.GetData<System.Globalization.NumberStyles>();
			}

			// The style decides which text is accepted: with NumberStyles.HexNumber "1F" gives 31,
			// while with NumberStyles.Integer it throws FormatException. A number outside the
			// Int32 range throws OverflowException, and null throws ArgumentNullException.
			retValue = Int32.Parse(local_s, local_style); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
