/*
 * Reports how many blend shapes an input mesh has. The value is read from the mesh each time
 * blendShapeCount_GetData is called, after the mesh socket is checked and the mesh is cached in
 * _refTarget.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Mesh))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("Mesh/BlendShapeCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendShapeCount_Get")]
	public class GlyphMeshBlendShapeCount_Get : GlyphNoOp
	{
		//_refTarget
		public Mesh _refTarget;
		[GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//plug
		[GlyphDataPlug(typeof(int), "blendShapeCount_GetData", true, "blendShapeCount")]
		public GlyphDataPlug blendShapeCountPlug;
		public object blendShapeCount_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Mesh>();

			// A mesh with no blend shapes gives 0, and adding frames to an existing shape name
			// does not raise the count.
			return _refTarget.blendShapeCount;
		}

		public override string GetTooltip() { return "blendShapeCount\r\n\r\nReturns BlendShape count on this mesh.\r\n\r\n";}
	}
}
