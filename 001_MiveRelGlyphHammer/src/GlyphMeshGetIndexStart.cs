/*
 * Node that reads where one submesh's indices begin in a mesh's index buffer. Execute takes the
 * mesh from its required socket and the submesh from an optional socket. It then calls
 * Mesh.GetIndexStart and stores the result in retValue, which ResultGetData later hands to the
 * result plug.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Int32))]
[GlyphSupportsSocket(typeof(UInt32))]
[GlyphNode("Mesh/GetIndexStart", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIndexStart (submesh)")]

public class GlyphMeshGetIndexStart : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	public Int32 local_submesh;
	[GlyphDataSocket(typeof(Int32), true, "submesh", "local_submesh")]
	public GlyphDataSocket submeshSocket;

	public UInt32 retValue;

	[GlyphDataPlug(typeof(UInt32), "ResultGetData", true, "UInt32")]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		// When the submesh socket is inactive, local_submesh keeps whatever it last held, for
		// example 0 for a fresh field. If submesh 0 occupies the first 36 indices and submesh 1
		// follows it, asking for submesh 1 yields 36.
		if (submeshSocket.isItemActive)
			local_submesh = submeshSocket.GetData<Int32>();
// UInt32 Mesh.GetIndexStart(Int submesh)
		retValue = _refTarget.GetIndexStart(local_submesh);

		return base.Execute(addl);
	}

	public object ResultGetData()
	{
		return retValue;
	}


	public override string GetTooltip() { return "UInt32 Mesh.GetIndexStart(Int submesh)\r\n\r\nGets the starting index location within the Mesh's index buffer, for the given submesh.\r\n\r\nsubmesh\r\n"; }

}
}
