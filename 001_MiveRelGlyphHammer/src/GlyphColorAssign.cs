/*
 * Node that outputs a Color. It takes the Color from socket A when that socket is active, and
 * otherwise returns the stored field, which keeps the last value read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphSupportsPlug(typeof(Color))]
	[GlyphNode("Assign/Assign Color")]
	public class GlyphColorAssign : GlyphNoOp {
		[GlyphDataPlug(typeof(Color), "GetData", true, "color")]
		public GlyphDataPlug outData;

		/// <summary>
		/// new Color() has every channel at zero, so with nothing read yet the node returns (0, 0,
		/// 0, 0), which is fully transparent black.
		/// </summary>
		public Color temp = new Color();
		[GlyphDataSocket(typeof(Color), localDataFieldName="temp")]
		public GlyphDataSocket A;

		public override object GetData()
		{
            if (A.isItemActive) {
                temp = A.GetData<Color>();
            }

			return temp;
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Sets a Color variable.

public Color myColor = Color.blue;

Color SetBool(Color c)
{
    myColor = c;

    return myColor;
}";
		}
	}
}
