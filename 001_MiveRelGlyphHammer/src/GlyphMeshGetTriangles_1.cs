/*
 * Node that reads the triangle index list of one submesh, with control over the base vertex
 * offset. Execute requires the mesh socket and reads submesh and applyBaseVertex from their
 * sockets when active, otherwise from the stored fields. It calls the two-argument
 * Mesh.GetTriangles and keeps the array for ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Int32), typeof(Boolean))]
[GlyphSupportsSocket(typeof(Int32))]
[GlyphNode("Mesh/GetTriangles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTriangles (submesh, applyBaseVertex)")]

public class GlyphMeshGetTriangles_1 : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	public Int32 local_submesh;
	[GlyphDataSocket(typeof(Int32), true, "submesh", "local_submesh")]
	public GlyphDataSocket submeshSocket;

	/// <summary>
	/// A bool field starts as false. Unless the socket or a stored value says otherwise, the base
	/// vertex offset is left off the returned indices.
	/// </summary>
	public Boolean local_applyBaseVertex;
	[GlyphDataSocket(typeof(Boolean), true, "applyBaseVertex", "local_applyBaseVertex")]
	public GlyphDataSocket applyBaseVertexSocket;

	public Int32[] retValue;

	[GlyphDataPlug(typeof(Int32[]), "ResultGetData", true, "Int32", true)]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		if (submeshSocket.isItemActive)
			local_submesh = submeshSocket.GetData<Int32>();

		// With a base vertex of 100, a stored index 3 comes back as 103 when this flag is true and
		// as 3 when it is false.
		if (applyBaseVertexSocket.isItemActive)
			local_applyBaseVertex = applyBaseVertexSocket.GetData<Boolean>();
// Int32[] Mesh.GetTriangles(Int submesh, Boolean applyBaseVertex)
		retValue = _refTarget.GetTriangles(local_submesh, local_applyBaseVertex);

		return base.Execute(addl);
	}

	public object ResultGetData()
	{
		return retValue;
	}


	public override string GetTooltip() { return "Int32[] Mesh.GetTriangles(Int submesh, Bool applyBaseVertex)\r\n\r\nGets the triangle list for the specified sub mesh on this instance.\r\n\r\ntrianglesA list of vertex indices to populate.\r\nsubmeshThe sub mesh on this instance. See subMeshCount.\r\napplyBaseVertexTrue (default) value will apply base vertex offset to returned indices.\r\n"; }

}
}
