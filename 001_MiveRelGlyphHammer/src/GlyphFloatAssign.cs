/*
 * Node that outputs a float. It reads the float from socket A when that socket is active, and
 * otherwise returns the stored field, which keeps the last value read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(float))]
	[GlyphNode("Assign/Assign Float")]
	public class GlyphFloatAssign : GlyphNoOp {
		[GlyphDataPlug(typeof(float), "GetData", true, "float")]
		public GlyphDataPlug outData;

		public float temp = 0.0f;
		[GlyphDataSocket(typeof(float), localDataFieldName="temp")]
		public GlyphDataSocket A;

		public override object GetData()
		{
            // While the socket is inactive, temp keeps its default 0 or the last float read. For
            // example, after reading 2.5 the node keeps returning 2.5.
            if (A.isItemActive) {
                temp = A.GetData<float>();
            }

			return temp;
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return @"//Sets a float variable.

public float myFloat = 0.0f;

float SetFloat(float f)
{
    myFloat = f;
    
    return myFloat;
}";
		}
	}
}
