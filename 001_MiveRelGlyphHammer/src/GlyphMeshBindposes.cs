/*
 * Assigns an array of bind pose matrices to an input mesh: Execute requires the mesh socket,
 * refreshes the array when its socket is active, and writes it to the mesh's bindposes property.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Shares the "Mesh/Bindposes" path with GlyphMeshBindposes_Get; the functionSignature suffix
	/// _Set marks this node as the writer.
	/// </summary>
	[GlyphSupportsPlug(typeof(Mesh), typeof(Matrix4x4))]
	[GlyphNode("Mesh/Bindposes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bindposes_Set")]
	public class GlyphMeshBindposes : GlyphOp
	{
		//_refTarget
		public Mesh _refTarget;
		[GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

//Array Connector
		//bindposes
		public Matrix4x4[] local_bindposes;
		[GlyphDataSocket(typeof(Matrix4x4[]), true, "bindposes", isArrayConnector = true)]
		public GlyphDataSocket bindposesSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Mesh>();

			//bindposes
			if(bindposesSocket.isItemActive)
			{ local_bindposes = bindposesSocket.GetData<Matrix4x4[]>();}


			// Entry i is the bind pose for bone i, so a mesh skinned to two bones takes a
			// two-element array.
			_refTarget.bindposes = local_bindposes;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{ 
			return "bindposes\r\n\r\nThe bind poses. The bind pose at each index refers to the bone with the same index.\r\n\r\n";
		}
	}
}
