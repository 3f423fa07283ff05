/*
 * Node that reports which primitive type one submesh uses, such as triangles, lines or points.
 * Execute resolves the mesh and takes the submesh from its socket when active, or else from the
 * stored local_submesh. It calls Mesh.GetTopology and keeps the enum in retValue.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Int32))]
[GlyphSupportsSocket(typeof(MeshTopology))]
[GlyphNode("Mesh/GetTopology", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTopology (submesh)")]

public class GlyphMeshGetTopology : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	public Int32 local_submesh;
	[GlyphDataSocket(typeof(Int32), true, "submesh", "local_submesh")]
	public GlyphDataSocket submeshSocket;

	public MeshTopology retValue;

	[GlyphDataPlug(typeof(MeshTopology), "ResultGetData", true, "MeshTopology")]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		if (submeshSocket.isItemActive)
			local_submesh = submeshSocket.GetData<Int32>();
// MeshTopology Mesh.GetTopology(Int submesh)
		retValue = _refTarget.GetTopology(local_submesh);

		return base.Execute(addl);
	}

	/// <summary>
	/// Returns the topology cached by the last Execute, boxed as an object. Before any run it is
	/// the enum's default value.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}


	public override string GetTooltip() { return "MeshTopology Mesh.GetTopology(Int submesh)\r\n\r\nGets the topology of a sub-Mesh.\r\n\r\nsubmesh\r\n"; }

}
}
