/*
 * Conversion node that reads a Vector2 from its socket and outputs it as a Vector3.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphSupportsPlug(typeof(Vector2))]
	[GlyphNode("Conversion/Vector2 To Vector3")]
	public class GlyphVector2ToVector3 : GlyphConversion {
		[GlyphDataPlug(typeof(Vector3), labelText="Vector3", showLabel = true)]
		public GlyphDataPlug resultPlug;

		[GlyphDataSocket(typeof(Vector2), labelText="Vector2", showLabel = true)]
		public GlyphDataSocket inSocket;

		/// <summary>
		/// The conversion sets z to 0, so (1, 2) becomes (1, 2, 0). The socket is read without
		/// checking isItemActive.
		/// </summary>
		public override object GetData()
		{
			//convert vector2 to vector3
			return (Vector3)inSocket.GetData<Vector2>();
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Converts Vector2 to Vector3

Vector3 Vector2ToVector3(Vector2 vec2)
{
    return (Vector3)vec2;
}";
		}
	}
}
