/*
 * Node that reads a mesh's normals on demand. normals_GetData resolves the mesh each time the plug
 * is read and throws GlyphInvalidDataException when the mesh socket is inactive. It returns
 * Mesh.normals boxed as an object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphSupportsSocket(typeof(Vector3))]
[GlyphNode("Mesh/Normals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normals_Get")]

public class GlyphMeshNormals_Get : GlyphNoOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(Vector3), "normals_GetData", true, "normals", isArrayConnector = true)]
	public GlyphDataPlug normalsPlug;

	public object normals_GetData()
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();

		// Each read returns one normal per vertex of the mesh at that moment.
		return _refTarget.normals;
	}


	public override string GetTooltip() { return "normals\r\n\r\nThe normals of the Mesh.\r\n\r\n"; }

}
}
