using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Y component of the vector.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int), typeof(int))]
	[GlyphNode("Vector3Int/Y",functionSignature="Y_Set")]
	public class GlyphVector3IntY : GlyphOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public int		local_y;		///<summary>The variable to get from argument</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector3Int), "ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;
		[GlyphDataSocket(typeof(int), true, "y", "local_y")]
		public GlyphDataSocket ySocket;				///<summary>The variable to get from socket</summary>
		#endregion

		/// <summary>
		/// The target is mandatory and y is optional. An inactive y socket reuses the stored
		/// local_y.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			if (ySocket.isItemActive) local_y = ySocket.GetData<int>();
			// Only y is replaced and x and z are kept. Example: (1,2,3) with y=9 becomes (1,9,3).
			_refTarget.y = local_y;
			
			return base.Execute(addl);
		}

		/// <summary>
		/// <para>Y component of the vector.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"y

Y component of the vector.

";
		}
	}
}
