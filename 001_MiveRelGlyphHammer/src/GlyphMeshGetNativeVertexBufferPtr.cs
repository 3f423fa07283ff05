/*
 * Node that fetches the graphics API handle of one of a mesh's vertex buffers. The mesh comes from
 * a required socket and the buffer index from an optional one. The pointer is cached in retValue
 * and handed out through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh), typeof(Int32))]
[GlyphSupportsSocket(typeof(IntPtr))]
[GlyphNode("Mesh/GetNativeVertexBufferPtr", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetNativeVertexBufferPtr (index)")]

public class GlyphMeshGetNativeVertexBufferPtr : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Used as the vertex buffer index. 0 picks the first buffer, and higher values up to
	/// vertexBufferCount minus one pick the others.
	/// </summary>
	public Int32 local_index;
	[GlyphDataSocket(typeof(Int32), true, "index", "local_index")]
	public GlyphDataSocket indexSocket;

	public IntPtr retValue;

	[GlyphDataPlug(typeof(IntPtr), "ResultGetData", true, "IntPtr")]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		if (indexSocket.isItemActive)
			local_index = indexSocket.GetData<Int32>();
// IntPtr Mesh.GetNativeVertexBufferPtr(Int index)
		retValue = _refTarget.GetNativeVertexBufferPtr(local_index);

		// Runs only after the pointer is stored, so the plug already holds the new value when
		// control moves on.
		return base.Execute(addl);
	}

	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip() { return "IntPtr Mesh.GetNativeVertexBufferPtr(Int index)\r\n\r\nRetrieves a native (underlying graphics API) pointer to the vertex buffer.\r\n\r\nbufferIndexWhich vertex buffer to get (some Meshes might have more than one). See vertexBufferCount.\r\nindex\r\nPointer to the underlying graphics API vertex buffer.\r\n"; }
}
}
