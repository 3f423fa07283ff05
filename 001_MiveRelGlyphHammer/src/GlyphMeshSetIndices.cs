/*
 * Node that replaces one submesh's index buffer and topology. Execute requires the mesh socket,
 * then reads indices, topology and submesh from their sockets when active, otherwise from the
 * stored local fields. It passes all three to the three-argument Mesh.SetIndices before continuing
 * through the base class.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Int32), typeof(MeshTopology), typeof(Int32))]
[GlyphNode("Mesh/SetIndices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetIndices (indices, topology, submesh)")]

public class GlyphMeshSetIndices : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Filled from the array socket only when that socket is active. Otherwise the last stored
	/// array, possibly null, is passed on.
	/// </summary>
	public Int32[] local_indices;
	[GlyphDataSocket(typeof(Int32[]), true, "indices", isArrayConnector = true)]
	public GlyphDataSocket indicesSocket;

	/// <summary>
	/// The index count must fit the topology. With Triangles, 6 indices form 2 triangles; with
	/// Lines, 6 indices form 3 lines.
	/// </summary>
	public MeshTopology local_topology;
	[GlyphDataSocket(typeof(MeshTopology), true, "topology", "local_topology")]
	public GlyphDataSocket topologySocket;

	public Int32 local_submesh;
	[GlyphDataSocket(typeof(Int32), true, "submesh", "local_submesh")]
	public GlyphDataSocket submeshSocket;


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

		// Read independently of the other inputs. It selects which entry of the mesh's submesh
		// list is replaced.
		if (submeshSocket.isItemActive)
			local_submesh = submeshSocket.GetData<Int32>();
// Void Mesh.SetIndices(Int32[] indices, MeshTopology topology, Int submesh)
		_refTarget.SetIndices(local_indices, local_topology, local_submesh);

		return base.Execute(addl);
	}


	public override string GetTooltip() { return "Void Mesh.SetIndices(Int32[] indices, MeshTopology topology, Int submesh)\r\n\r\nSets the index buffer for the sub-Mesh.\r\n\r\nindicesThe array of indices that define the Mesh.\r\ntopologyThe topology of the Mesh, e.g: Triangles, Lines, Quads, Points, etc. See MeshTopology.\r\nsubmeshThe submesh to modify.\r\ncalculateBoundsCalculate the bounding box of the Mesh after setting the indices. This is done by default.\nUse false when you want to use the existing bounding box and reduce the CPU cost of setting the indices.\r\nbaseVertexOptional vertex offset that is added to all triangle vertex indices.\r\n"; }

}
}
