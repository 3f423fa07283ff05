/*
 * Node that writes a mesh's index buffer format. Execute requires the mesh socket and takes the
 * format from its socket when active, or else from local_indexFormat. It assigns that value to
 * Mesh.indexFormat before passing control on.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(IndexFormat))]
[GlyphNode("Mesh/IndexFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexFormat_Set")]

public class GlyphMeshIndexFormat : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	public IndexFormat local_indexFormat;
	[GlyphDataSocket(typeof(IndexFormat), true, "indexFormat", "local_indexFormat")]
	public GlyphDataSocket indexFormatSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		if (indexFormatSocket.isItemActive)
			local_indexFormat = indexFormatSocket.GetData<IndexFormat>();
		// Assigned on every run, even when the socket is inactive, so the stored field value is
		// written back each time.
		_refTarget.indexFormat = local_indexFormat;

		return base.Execute(addl);
	}


	public override string GetTooltip() { return "indexFormat\r\n\r\nFormat of the mesh index buffer data.\r\n\r\n"; }

}
}
