/*
 * Reads the bind pose matrices of an input mesh on demand: bindposes_GetData checks the mesh
 * socket, caches the mesh in _refTarget and returns its bindposes array.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Mesh))]
	[GlyphSupportsSocket(typeof(Matrix4x4))]
	[GlyphNode("Mesh/Bindposes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bindposes_Get")]
	public class GlyphMeshBindposes_Get : GlyphNoOp
	{
		//_refTarget
		public Mesh _refTarget;
		[GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

//Array Connector
		//plug
		[GlyphDataPlug(typeof(Matrix4x4), "bindposes_GetData", true, "bindposes", isArrayConnector = true)]
		public GlyphDataPlug bindposesPlug;
		/// <summary>
		/// The plug attribute names the element type Matrix4x4 with isArrayConnector set, while
		/// this getter returns the whole Matrix4x4[]; Unity hands back a new array, so edits
		/// downstream leave the mesh untouched.
		/// </summary>
		public object bindposes_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Mesh>();

			return _refTarget.bindposes;
		}

		public override string GetTooltip() { return "bindposes\r\n\r\nThe bind poses. The bind pose at each index refers to the bone with the same index.\r\n\r\n";}
	}
}
