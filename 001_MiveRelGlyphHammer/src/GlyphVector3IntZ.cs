using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Z component of the vector.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int), typeof(int))]
	[GlyphNode("Vector3Int/Z",functionSignature="Z_Set")]
	public class GlyphVector3IntZ : GlyphOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public int		local_z;		///<summary>The variable to get from argument</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector3Int), "ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;
		[GlyphDataSocket(typeof(int), true, "z", "local_z")]
		public GlyphDataSocket zSocket;				///<summary>The variable to get from socket</summary>
		#endregion

		/// <summary>
		/// The target is mandatory and z is optional. An inactive z socket reuses the stored
		/// local_z.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			if (zSocket.isItemActive) local_z = zSocket.GetData<int>();
			// Only z is replaced and x and y are kept. Example: (1,2,3) with z=9 becomes (1,2,9).
			_refTarget.z = local_z;
			
			return base.Execute(addl);
		}

		/// <summary>
		/// <para>Z component of the vector.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"z

Z component of the vector.

";
		}
	}
}
