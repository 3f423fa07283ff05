/*
 * Conversion node that parses the string from its socket as an int, and falls back to 0 when
 * parsing fails.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(int))]
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphNode("Conversion/String To Int")]
	public class GlyphStringToInt : GlyphConversion {
		[GlyphDataPlug(typeof(int), labelText="int", showLabel = true)]
		public GlyphDataPlug _int;

		[GlyphDataSocket(typeof(string), labelText="string", showLabel = true)]
		public GlyphDataSocket stringIn;

		/// <summary>
		/// Leading and trailing spaces and a sign are accepted, so " -7 " gives -7. "4.2" or a
		/// value beyond the int range gives 0.
		/// </summary>
		public override object GetData()
		{
			//function variable
			int intOut = 0;
			//parse the int
			int.TryParse (stringIn.GetData<string> (), out intOut);
			//return new variable	
			return intOut;
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Converts a string to an int value

public int ConvertStringToInt(string s)
{
    int intOut = 0;
    int.TryParse(s, out intOut);

    return intOut;
}";
		}
	}
}
