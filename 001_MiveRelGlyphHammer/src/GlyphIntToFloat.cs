/*
 * Conversion node that reads an int from its socket and outputs it as a float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(int))]
	[GlyphNode("Conversion/Int To Float")]
	public class GlyphIntToFloat : GlyphConversion {
		[GlyphDataPlug(typeof(float), labelText="float", showLabel = true)]
		public GlyphDataPlug _float;

		[GlyphDataSocket(typeof(int), labelText="int", showLabel = true)]
		public GlyphDataSocket intIn;

		public override object GetData()
		{
			// Ints larger in size than 2^24 may round, since a float holds 24 significant bits;
			// for example, 16777217 becomes 16777216f.
			return (float)intIn.GetData<int>();
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return @"//Converts an int to a float

public float ConvertIntToFloat(int i)
{
    //cast the int to a float
    return (float)i;
}";
		}
	}
}
