/*
 * Conversion node that reads a float from its socket and outputs that float cast to int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(int))]
	[GlyphSupportsPlug(typeof(float))]
	[GlyphNode("Conversion/Float To Int")]
	public class GlyphFloatToInt : GlyphConversion {
		[GlyphDataPlug(typeof(int), labelText="int", showLabel = true)]
		public GlyphDataPlug _int;

		[GlyphDataSocket(typeof(float), labelText="float", showLabel = true)]
		public GlyphDataSocket floatIn;

		public override object GetData()
		{
			// The cast truncates toward zero, so 2.7 gives 2 and -2.7 gives -2. The socket is read
			// without checking isItemActive.
			return (int)(floatIn.GetData<float>());
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return
@"//Converts an float to an int

//This will truncate the float value leaving only the whole number

public int ConvertFloatToInt(float f)
{
    //cast the float to an int
    return (int)f;
}";
		}
	}
}
