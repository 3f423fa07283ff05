/*
 * Exposes Boolean.TrueString, the text "True", through one data plug. The node has no sockets and
 * no Execute override, so the value is produced whenever the plug is read.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/TrueString",100,100,functionSignature = "TrueString_Get")]
	[GlyphSupportsSocket(new Type[]{ typeof(string) })]
	public class GlyphBoolTrueString_Get : GlyphNoOp	
	{
		[GlyphDataPlug(typeof(String), "TrueString_GetData", true, "TrueString")]
		public GlyphDataPlug TrueStringPlug = null;

		public override string GetTooltip() {
			return "";
		} 


		//Getters
		public System.Object TrueString_GetData () {
			return Boolean.TrueString;
		}
	}
}
