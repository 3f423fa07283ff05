/*
 * Conversion node that reads a Vector3 from its socket and outputs it as a Vector2.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(Vector2))]
	[GlyphSupportsPlug(typeof(Vector3))]
	[GlyphNode("Conversion/Vector3 To Vector2")]
	public class GlyphVector3ToVector2 : GlyphConversion {
		[GlyphDataPlug(typeof(Vector2), labelText="Vector2", showLabel = true)]
		public GlyphDataPlug resultPlug;

		[GlyphDataSocket(typeof(Vector3),labelText="Vector3", showLabel = true)]
		public GlyphDataSocket inSocket;

		/// <summary>
		/// The conversion drops z, so (1, 2, 3) becomes (1, 2). The socket is read without checking
		/// isItemActive.
		/// </summary>
		public override object GetData()
		{
			//convert vector3 to vector2
			return (Vector2)inSocket.GetData<Vector3>();
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Converts Vector3 to Vector2

Vector2 Vector3ToVector2(Vector3 vec3)
{
    return (Vector2)vec3;
}";
		}
	}
}
