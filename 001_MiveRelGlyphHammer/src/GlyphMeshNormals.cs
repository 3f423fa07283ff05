/*
 * Node that replaces a mesh's normals array. Execute requires the mesh socket and takes the array
 * from the normals socket when active, or else keeps local_normals. It then assigns that array to
 * Mesh.normals.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Vector3))]
[GlyphNode("Mesh/Normals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normals_Set")]

public class GlyphMeshNormals : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	public Vector3[] local_normals;
	[GlyphDataSocket(typeof(Vector3[]), true, "normals", isArrayConnector = true)]
	public GlyphDataSocket normalsSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		if (normalsSocket.isItemActive)
			local_normals = normalsSocket.GetData<Vector3[]>();
		// Written on every run, even if the socket is inactive, so whatever local_normals holds is
		// pushed to the mesh as is. Unity expects one normal per vertex, for example 24 normals
		// for a 24-vertex mesh.
		_refTarget.normals = local_normals;

		return base.Execute(addl);
	}


	public override string GetTooltip() { return "normals\r\n\r\nThe normals of the Mesh.\r\n\r\n"; }

}
}
