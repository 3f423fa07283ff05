/*
 * Node that reads the triangle index list of one submesh. Execute takes the mesh from a required
 * socket and the submesh from an optional one. It calls the one-argument Mesh.GetTriangles and
 * stores the array for the result plug.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Int32))]
[GlyphSupportsSocket(typeof(Int32))]
[GlyphNode("Mesh/GetTriangles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTriangles (submesh)")]

public class GlyphMeshGetTriangles : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	public Int32 local_submesh;
	[GlyphDataSocket(typeof(Int32), true, "submesh", "local_submesh")]
	public GlyphDataSocket submeshSocket;

	public Int32[] retValue;

	[GlyphDataPlug(typeof(Int32[]), "ResultGetData", true, "Int32", true)]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		// An inactive submesh socket leaves local_submesh unchanged, so the node reuses its last
		// or stored value rather than failing.
		if (submeshSocket.isItemActive)
			local_submesh = submeshSocket.GetData<Int32>();
// Int32[] Mesh.GetTriangles(Int submesh)
		retValue = _refTarget.GetTriangles(local_submesh);

		return base.Execute(addl);
	}

	/// <summary>
	/// Hands out the array from the last Execute. Each group of three entries is one triangle, so
	/// 12 entries describe 4 triangles.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}


	public override string GetTooltip() { return "Int32[] Mesh.GetTriangles(Int submesh)\r\n\r\nGets the triangle list for the specified sub mesh on this instance.\r\n\r\ntrianglesA list of vertex indices to populate.\r\nsubmeshThe sub mesh on this instance. See subMeshCount.\r\napplyBaseVertexTrue (default) value will apply base vertex offset to returned indices.\r\n"; }

}
}
