/*
 * Node that reads a mesh's index buffer format on demand. It has no execution step of its own.
 * Instead, indexFormat_GetData resolves the mesh each time the plug is read, so the value reflects
 * the mesh as it is at that moment.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphSupportsSocket(typeof(IndexFormat))]
[GlyphNode("Mesh/IndexFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexFormat_Get")]

public class GlyphMeshIndexFormat_Get : GlyphNoOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// The method-name string must match indexFormat_GetData below.
	/// </summary>
	[GlyphDataPlug(typeof(IndexFormat), "indexFormat_GetData", true, "indexFormat")]
	public GlyphDataPlug indexFormatPlug;

	public object indexFormat_GetData()
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		return _refTarget.indexFormat;
	}


	public override string GetTooltip() { return "indexFormat\r\n\r\nFormat of the mesh index buffer data.\r\n\r\n"; }

}
}
