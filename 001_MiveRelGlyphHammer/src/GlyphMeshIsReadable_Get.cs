/*
 * Node that reports whether a mesh's data can be read from script. The value is not cached:
 * isReadable_GetData resolves the mesh and reads Mesh.isReadable each time the plug is asked. It
 * throws GlyphInvalidDataException when the mesh socket is inactive.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphSupportsSocket(typeof(Boolean))]
[GlyphNode("Mesh/IsReadable", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsReadable_Get")]

public class GlyphMeshIsReadable_Get : GlyphNoOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(Boolean), "isReadable_GetData", true, "isReadable")]
	public GlyphDataPlug isReadablePlug;

	public object isReadable_GetData()
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		// Boxed into object, which is the getter's return type.
		return _refTarget.isReadable;
	}


	public override string GetTooltip() { return "isReadable\r\n\r\nReturns state of the Read/Write Enabled checkbox when model was imported.\r\n\r\n"; }

}
}
