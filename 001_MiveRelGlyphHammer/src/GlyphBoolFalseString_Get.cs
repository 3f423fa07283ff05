/*
 * Exposes Boolean.FalseString, the text "False", through one data plug. The node has no sockets
 * and no Execute override of its own, so the value is produced whenever the plug is read.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Bool/FalseString",100,100,functionSignature = "FalseString_Get")]
	[GlyphSupportsSocket(new Type[]{ typeof(string) })]
	public class GlyphBoolFalseString_Get : GlyphNoOp	
	{
		[GlyphDataPlug(typeof(String), "FalseString_GetData", true, "FalseString")]
		public GlyphDataPlug FalseStringPlug = null;

		public override string GetTooltip() {
			return "";
		} 


		//Getters
		public System.Object FalseString_GetData () {
			return Boolean.FalseString;
		}
	}
}
