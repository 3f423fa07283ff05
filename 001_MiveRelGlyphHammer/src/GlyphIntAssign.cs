/*
 * Node that outputs an int. It reads the int from socket A when that socket is active, and
 * otherwise returns the stored field, which keeps the last value read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(int))]
	[GlyphSupportsPlug(typeof(int))]
	[GlyphNode("Assign/Assign Int")]
	public class GlyphIntAssign : GlyphNoOp {
		[GlyphDataPlug(typeof(int), "GetData", true, "int")]
		public GlyphDataPlug outData;

		public int temp_int = 0;
		[GlyphDataSocket(typeof(int), localDataFieldName="temp_int")]
		public GlyphDataSocket A;

		public override object GetData()
		{
            // An inactive socket leaves temp_int unchanged, so the node returns the default 0 or
            // the last int that was read.
            if (A.isItemActive) {
                temp_int = A.GetData<int>();
            }

			return temp_int;
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return @"//Sets a int variable.

public int myInt = 0;

int SetInt(int i)
{
    myInt = i;
    
    return myInt;
}";
		}
	}
}
