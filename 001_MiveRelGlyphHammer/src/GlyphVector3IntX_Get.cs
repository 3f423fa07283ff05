using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para></para>
	/// <para>X component of the vector.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("Vector3Int/X",functionSignature="X_Get")]
	public class GlyphVector3IntX_Get : GlyphNoOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		[GlyphDataPlug(typeof(int),"x_GetData", true, "x")]
		public GlyphDataPlug xPlug;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// Reads the target anew on each pull from the plug, so the result always reflects the
		/// current upstream value.
		/// </summary>
		public object x_GetData()
		{
			// An inactive target throws, so no stale x is ever returned.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			return _refTarget.x;  // excute code
		}

		/// <summary>
		/// <para></para>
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
