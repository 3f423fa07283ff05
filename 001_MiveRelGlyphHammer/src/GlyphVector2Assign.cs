/*
 * Node that builds a Vector2 from two floats. Each float comes from its socket when that socket is
 * active, and otherwise from its stored field, which keeps the last value read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsPlug(typeof(float))]
	[GlyphSupportsSocket(typeof(Vector2))]
	[GlyphNode("Assign/Assign Vector2")]
	public class GlyphVector2Assign : GlyphNoOp {
		[GlyphDataPlug(typeof(Vector2))]
		public GlyphDataPlug outData;

        public float local_x = 0.0f;
		[GlyphDataSocket(typeof(float), localDataFieldName="local_x", showLabel = true)]
		public GlyphDataSocket X;

        public float local_y = 0.0f;
		[GlyphDataSocket(typeof(float), localDataFieldName="local_y", showLabel = true)]
		public GlyphDataSocket Y;

		public override object GetData()
		{
            // Only active sockets overwrite their fields. With X supplying 3 and Y inactive at 0,
            // the result is (3, 0), and local_x stays 3 afterward.
            if (X.isItemActive) { local_x = X.GetData<float>(); }
            if (Y.isItemActive) { local_y = Y.GetData<float>(); }

			return new Vector2(local_x, local_y);
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return @"//Sets the x and y values of a vector

Vector2 Vector2SetXY(Vector2 vec2, float x, float y)
{
    vec2.x = x;
    vec2.y = y;
    
    return vec2;
}";
		}
	}
}
