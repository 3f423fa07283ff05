using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>X component of the vector.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int), typeof(int))]
	[GlyphNode("Vector3Int/X",functionSignature="X_Set")]
	public class GlyphVector3IntX : GlyphOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public int		local_x;		///<summary>The variable to get from argument</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector3Int), "ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;
		[GlyphDataSocket(typeof(int), true, "x", "local_x")]
		public GlyphDataSocket xSocket;				///<summary>The variable to get from socket</summary>
		#endregion

		/// <summary>
		/// The target is mandatory and x is optional. An inactive x socket reuses the stored
		/// local_x.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			if (xSocket.isItemActive) local_x = xSocket.GetData<int>();
			// Only x is replaced and y and z are kept. Example: (1,2,3) with x=9 becomes (9,2,3).
			_refTarget.x = local_x;
			
			return base.Execute(addl);
		}

		/// <summary>
		/// <para>X component of the vector.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"x

X component of the vector.

";
		}
	}
}
