/*
 * Reads the vertex positions of a Cloth and offers them through a data plug. Nothing runs on
 * execution; each read of the plug calls vertices_GetData, which fetches the Cloth from the target
 * socket and returns its vertices array.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth))]
[GlyphSupportsSocket(typeof(Vector3))]
[GlyphNodeAttribute( "Physics/Cloth/Vertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Vertices_Get")]
public class GlyphClothVertices_Get
	: GlyphNoOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Marked as an array connector, so the Vector3 type names the element type while the method
	/// returns the whole array.
	/// </summary>
	[GlyphDataPlugAttribute(typeof(Vector3),"vertices_GetData", true, "vertices", false, false, isArrayConnector = true)]
	public GlyphDataPlug verticesPlug;


	/// <summary>
	/// Throws GlyphInvalidDataException on an inactive target socket; otherwise it returns the
	/// array the Cloth's vertices property gives.
	/// </summary>
	public object vertices_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		return _refTarget.vertices;
	}

	public override string GetTooltip() {
		return "vertices\r\n\r\nThe current vertex positions of the cloth object.\r\n\r\n";
	}
}


}
