/*
 * Reads the per-vertex bone weights of an input mesh on demand: boneWeights_GetData checks the
 * mesh socket, caches the mesh in _refTarget and returns its boneWeights array.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Mesh))]
	[GlyphSupportsSocket(typeof(BoneWeight))]
	[GlyphNode("Mesh/BoneWeights", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BoneWeights_Get")]
	public class GlyphMeshBoneWeights_Get : GlyphNoOp
	{
		//_refTarget
		public Mesh _refTarget;
		[GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

//Array Connector
		//plug
		[GlyphDataPlug(typeof(BoneWeight), "boneWeights_GetData", true, "boneWeights", isArrayConnector = true)]
		public GlyphDataPlug boneWeightsPlug;
		/// <summary>
		/// The plug is declared with element type BoneWeight and isArrayConnector, while this
		/// getter returns BoneWeight[]; Unity returns a new array, so edits downstream do not reach
		/// the mesh.
		/// </summary>
		public object boneWeights_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Mesh>();

			return _refTarget.boneWeights;
		}

		public override string GetTooltip() { return "boneWeights\r\n\r\nThe bone weights of each vertex.\r\n\r\n";}
	}
}
