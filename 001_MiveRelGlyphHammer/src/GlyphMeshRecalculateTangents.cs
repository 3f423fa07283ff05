/*
 * Node that rebuilds a mesh's tangents from its normals and texture coordinates. Execute requires
 * the mesh socket, calls Mesh.RecalculateTangents and passes control on. Because tangents are
 * derived from normals, the normals should be final before this node runs.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphNode("Mesh/RecalculateTangents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RecalculateTangents ()")]

public class GlyphMeshRecalculateTangents : GlyphOp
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
// Void Mesh.RecalculateTangents()
		_refTarget.RecalculateTangents();

		// Reached only after the tangents are rebuilt.
		return base.Execute(addl);
	}


	public override string GetTooltip() { return "Void Mesh.RecalculateTangents()\r\n\r\nRecalculates the tangents of the Mesh from the normals and texture coordinates.\r\n\r\n"; }

}
}
