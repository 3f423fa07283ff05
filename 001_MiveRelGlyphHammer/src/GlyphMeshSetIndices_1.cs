/*
 * Node that replaces one submesh's index buffer and topology while letting the graph decide
 * whether bounds are recomputed. Execute requires the mesh socket and reads indices, topology,
 * submesh and calculateBounds from their sockets when active, otherwise from the stored fields. It
 * then calls the four-argument Mesh.SetIndices.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Int32), typeof(MeshTopology), typeof(Int32), typeof(Boolean))]
[GlyphNode("Mesh/SetIndices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetIndices (indices, topology, submesh, calculateBounds)")]

public class GlyphMeshSetIndices_1 : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Kept from the previous run or stored value when the indices socket is inactive, so the node
	/// reuses an earlier array.
	/// </summary>
	public Int32[] local_indices;
	[GlyphDataSocket(typeof(Int32[]), true, "indices", isArrayConnector = true)]
	public GlyphDataSocket indicesSocket;

	/// <summary>
	/// With Quads topology, 8 indices form 2 quads.
	/// </summary>
	public MeshTopology local_topology;
	[GlyphDataSocket(typeof(MeshTopology), true, "topology", "local_topology")]
	public GlyphDataSocket topologySocket;

	public Int32 local_submesh;
	[GlyphDataSocket(typeof(Int32), true, "submesh", "local_submesh")]
	public GlyphDataSocket submeshSocket;

	/// <summary>
	/// A bool field defaults to false, which skips bounds recalculation. Pass true, or run
	/// RecalculateBounds afterwards, when vertices used by these indices lie outside the current
	/// bounds.
	/// </summary>
	public Boolean local_calculateBounds;
	[GlyphDataSocket(typeof(Boolean), true, "calculateBounds", "local_calculateBounds")]
	public GlyphDataSocket calculateBoundsSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		if (indicesSocket.isItemActive)
			local_indices = indicesSocket.GetData<Int32[]>();

		if (topologySocket.isItemActive)
			local_topology = topologySocket.GetData<MeshTopology>();

		if (submeshSocket.isItemActive)
			local_submesh = submeshSocket.GetData<Int32>();

		if (calculateBoundsSocket.isItemActive)
			local_calculateBounds = calculateBoundsSocket.GetData<Boolean>();
// Void Mesh.SetIndices(Int32[] indices, MeshTopology topology, Int submesh, Boolean calculateBounds)
		_refTarget.SetIndices(local_indices, local_topology, local_submesh, local_calculateBounds);

		// Called only after SetIndices returns, so the next node sees the new index buffer.
		return base.Execute(addl);
	}


	public override string GetTooltip() { return "Void Mesh.SetIndices(Int32[] indices, MeshTopology topology, Int submesh, Bool calculateBounds)\r\n\r\nSets the index buffer for the sub-Mesh.\r\n\r\nindicesThe array of indices that define the Mesh.\r\ntopologyThe topology of the Mesh, e.g: Triangles, Lines, Quads, Points, etc. See MeshTopology.\r\nsubmeshThe submesh to modify.\r\ncalculateBoundsCalculate the bounding box of the Mesh after setting the indices. This is done by default.\nUse false when you want to use the existing bounding box and reduce the CPU cost of setting the indices.\r\nbaseVertexOptional vertex offset that is added to all triangle vertex indices.\r\n"; }

}
}
