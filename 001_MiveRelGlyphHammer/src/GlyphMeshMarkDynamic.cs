/*
 * Node that flags a mesh for frequent updates by calling Mesh.MarkDynamic. Execute requires an
 * active mesh socket and throws GlyphInvalidDataException otherwise. It produces no data output,
 * only the continued execution from the base class.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Mesh))]
[GlyphNode("Mesh/MarkDynamic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MarkDynamic ()")]

public class GlyphMeshMarkDynamic : GlyphOp
{
	public Mesh _refTarget;
	[GlyphDataSocket(typeof(Mesh), true, "Mesh", hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (!_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);
		else
			_refTarget = _refTargetSocket.GetData<Mesh>();
// Void Mesh.MarkDynamic()
		_refTarget.MarkDynamic();

		// Reached only after MarkDynamic returns, so later nodes in the chain see the flagged
		// mesh.
		return base.Execute(addl);
	}


	public override string GetTooltip() { return "Void Mesh.MarkDynamic()\r\n\r\nOptimize mesh for frequent updates.\r\n\r\n"; }

}
}
