/*
 * Exposes Int32.MaxValue, 2147483647, through one data plug. The node has no socket or Execute
 * override, so the value is produced whenever the plug is read.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	[GlyphNode("Int/MaxValue",100,100,functionSignature = "MaxValue_Get")]
	[GlyphSupportsSocket(new Type[]{ typeof(int) })]
	public class GlyphIntMaxValue_Get : GlyphNoOp	
	{
		[GlyphDataPlug(typeof(Int32), "MaxValue_GetData", true, "MaxValue")]
		public GlyphDataPlug MaxValuePlug = null;

		public override string GetTooltip() {
			return "";
		} 


		//Getters
		public System.Object MaxValue_GetData () {
			return Int32.MaxValue;
		}
	}
}
