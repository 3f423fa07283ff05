/*
 * Node that fetches the graphics API handle of a mesh's index buffer. Execute needs only the mesh
 * socket and throws GlyphInvalidDataException when it is inactive. It stores the pointer so that
 * ResultGetData can return it boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphSupportsSocket(typeof(IntPtr))]
[GlyphNode("Mesh/GetNativeIndexBufferPtr", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetNativeIndexBufferPtr ()")]

public class GlyphMeshGetNativeIndexBufferPtr : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Holds IntPtr.Zero until Execute has stored a pointer, so reading the plug before that yields
	/// a zero handle.
	/// </summary>
	public IntPtr retValue;

	[GlyphDataPlug(typeof(IntPtr), "ResultGetData", true, "IntPtr")]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();
// IntPtr Mesh.GetNativeIndexBufferPtr()
		retValue = _refTarget.GetNativeIndexBufferPtr();

		return base.Execute(addl);
	}

	public object ResultGetData()
	{
		return retValue;
	}


	public override string GetTooltip() { return "IntPtr Mesh.GetNativeIndexBufferPtr()\r\n\r\nRetrieves a native (underlying graphics API) pointer to the index buffer.\r\n\r\nPointer to the underlying graphics API index buffer.\r\n"; }

}
}
