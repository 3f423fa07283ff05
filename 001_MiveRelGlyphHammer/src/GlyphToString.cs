/*
 * Conversion node that turns whatever its object socket supplies into a string by calling ToString
 * on it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphSupportsPlug(typeof(object), typeof(int), typeof(float))]
	[GlyphNode("Conversion/To String")]
	public class GlyphToString : GlyphConversion {
		[GlyphDataPlug(typeof(string), labelText="string", showLabel = true)]
		public GlyphDataPlug _string;

		[GlyphDataSocket(typeof(object), labelText="object", showLabel = true)]
		public GlyphDataSocket objIn;

		/// <summary>
		/// The socket is read without checking isItemActive, and a null value makes the ToString
		/// call throw NullReferenceException.
		/// </summary>
		public override object GetData()
		{
			//get the object data
			return objIn.GetData<object>().ToString();
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Converts any object to a string

string ToStringFunction(Object object)
{
    return object.ToString();
}
";
		}
	}
}
