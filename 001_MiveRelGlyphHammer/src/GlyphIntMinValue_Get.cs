/*
 * Exposes Int32.MinValue, -2147483648, through one data plug. The node has no socket or Execute
 * override, so the value is produced whenever the plug is read.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Int/MinValue",100,100,functionSignature = "MinValue_Get")]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphIntMinValue_Get : GlyphNoOp	
	{
		[GlyphDataPlug(typeof(Int32), "MinValue_GetData", true, "MinValue")]
		public GlyphDataPlug MinValuePlug = null;

		public override string GetTooltip() {
			return "";
		} 


		//Getters
		public System.Object MinValue_GetData () {
			return Int32.MinValue;
		}
	}
}
