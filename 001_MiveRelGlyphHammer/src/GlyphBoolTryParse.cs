/*
 * Tries to parse the "value" socket's text into a bool on each execution and exposes two outputs.
 * The "result" plug reads the parsed value through resultGetData, and the "Boolean" plug reads the
 * success flag through ResultGetData. The two getter names differ only in the case of their first
 * letter.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/TryParse",100,100,functionSignature = "TryParse (value, result)")]
	[GlyphSupportsPlug(new Type[]{ typeof(string) })]
	[GlyphSupportsSocket(new Type[]{ typeof(bool), typeof(bool) })]
	public class GlyphBoolTryParse : GlyphOp	
	{
		public string local_value;

		public bool resultValue;

		public bool retValue;

		[GlyphDataSocket(typeof(String), true, "value", "local_value")]
		public GlyphDataSocket valueSocket = null;

		[GlyphDataPlug(typeof(Boolean), "resultGetData", true, "result")]
		public GlyphDataPlug resultPlug = null;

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

			// Unlike Parse this never throws on bad text: "yes" or null gives false for both
			// retValue and resultValue.
			retValue = Boolean.TryParse(local_value, out resultValue); 

			return base.Execute (addl);
		}

		//Getters
		public System.Object resultGetData () {
			return resultValue;
		}
		public System.Object ResultGetData () {
			return retValue;
		}
	}
}
