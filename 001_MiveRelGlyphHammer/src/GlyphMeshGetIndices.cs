/*
 * Node that copies the index list of one submesh out of a mesh. Execute requires the mesh socket
 * to be active and falls back to the stored local_submesh when the submesh socket is not. It
 * caches the returned array in retValue for the result plug.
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
[GlyphNode("Mesh/GetIndices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIndices (submesh)")]

public class GlyphMeshGetIndices : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	public Int32 local_submesh;
	[GlyphDataSocket(typeof(Int32), true, "submesh", "local_submesh")]
	public GlyphDataSocket submeshSocket;

	public Int32[] retValue;

	/// <summary>
	/// Declared as an array connector of Int32 elements. Its method-name string must match
	/// ResultGetData below, so the two must change together.
	/// </summary>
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
// Int32[] Mesh.GetIndices(Int submesh)
		retValue = _refTarget.GetIndices(local_submesh);

		return base.Execute(addl);
	}

	/// <summary>
	/// Returns the array from the last Execute, or null if Execute has not run yet.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}


	public override string GetTooltip() { return "Int32[] Mesh.GetIndices(Int submesh)\r\n\r\nGets the index buffer for the specified sub mesh on this instance.\r\n\r\nindicesA list of indices to populate.\r\nsubmeshThe sub mesh on this instance. See subMeshCount.\r\napplyBaseVertexTrue (default) value will apply base vertex offset to returned indices.\r\n"; }

}
}
