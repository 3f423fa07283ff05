/*
 * Node that rebuilds a mesh's normals from its triangles and vertices. Execute requires the mesh
 * socket and throws GlyphInvalidDataException when it is inactive. It then calls
 * Mesh.RecalculateNormals and passes control to the base class.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphNode("Mesh/RecalculateNormals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RecalculateNormals ()")]

public class GlyphMeshRecalculateNormals : GlyphOp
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
// Void Mesh.RecalculateNormals()
		_refTarget.RecalculateNormals();

		// Reached only after the normals are rebuilt, so any later node reading normals gets the
		// new values.
		return base.Execute(addl);
	}


	public override string GetTooltip() { return "Void Mesh.RecalculateNormals()\r\n\r\nRecalculates the normals of the Mesh from the triangles and vertices.\r\n\r\n"; }

}
}
