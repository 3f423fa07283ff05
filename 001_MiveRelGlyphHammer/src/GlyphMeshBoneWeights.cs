/*
 * Writes per-vertex bone weights to an input mesh: Execute requires the mesh socket, refreshes the
 * weights array when its socket is active, and assigns it to the mesh's boneWeights property.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Mesh), typeof(BoneWeight))]
	[GlyphNode("Mesh/BoneWeights", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BoneWeights_Set")]
	public class GlyphMeshBoneWeights : GlyphOp
	{
		//_refTarget
		public Mesh _refTarget;
		[GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

//Array Connector
		//boneWeights
		public BoneWeight[] local_boneWeights;
		[GlyphDataSocket(typeof(BoneWeight[]), true, "boneWeights", isArrayConnector = true)]
		public GlyphDataSocket boneWeightsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// Without an active mesh input the node throws GlyphInvalidDataException before
			// touching the weights field.
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Mesh>();

			//boneWeights
			if(boneWeightsSocket.isItemActive)
			{ local_boneWeights = boneWeightsSocket.GetData<BoneWeight[]>();}


			// Entry i holds the weights for vertex i, so the array is expected to match the mesh's
			// vertex count.
			_refTarget.boneWeights = local_boneWeights;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{ 
			return "boneWeights\r\n\r\nThe bone weights of each vertex.\r\n\r\n";
		}
	}
}
