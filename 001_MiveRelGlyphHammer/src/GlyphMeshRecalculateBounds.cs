/*
 * Node that recomputes a mesh's bounding volume from its vertices. Execute requires the mesh
 * socket, calls Mesh.RecalculateBounds on the resolved mesh, and then hands control to the base
 * class. It has no data output.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphNode("Mesh/RecalculateBounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RecalculateBounds ()")]

public class GlyphMeshRecalculateBounds : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();
// Void Mesh.RecalculateBounds()
		_refTarget.RecalculateBounds();

		// Runs after the recalculation, so nodes downstream see the updated bounds.
		return base.Execute(addl);
	}


	public override string GetTooltip() { return "Void Mesh.RecalculateBounds()\r\n\r\nRecalculate the bounding volume of the Mesh from the vertices.\r\n\r\n"; }

}
}
