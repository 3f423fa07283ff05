/*
 * Conversion node that parses the string from its socket as a float, and falls back to 0 when
 * parsing fails.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphNode("Conversion/String To Float")]
	public class GlyphStringToFloat : GlyphConversion {
		[GlyphDataPlug(typeof(float), labelText="float", showLabel = true)]
		public GlyphDataPlug _float;

		[GlyphDataSocket(typeof(string), labelText="string", showLabel = true)]
		public GlyphDataSocket stringIn;

		/// <summary>
		/// TryParse uses the current culture's number format. Text it cannot parse, such as "abc",
		/// or a null string sets floatOut to 0.
		/// </summary>
		public override object GetData()
		{
			//function variable
			float floatOut = 0.0f;
			//parse the float
			float.TryParse (stringIn.GetData<string> (), out floatOut);
			//return new variable	
			return floatOut;
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Converts a string to a float value

public float ConvertStringToFloat(string s)
{
    float floatOut = 0.0f;
    float.TryParse(s, out floatOut);

    return floatOut;
}";
		}
	}
}
