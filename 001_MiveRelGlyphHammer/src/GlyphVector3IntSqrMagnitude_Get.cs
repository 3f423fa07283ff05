using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para></para>
	/// <para>Returns the squared length of this vector (Read Only).</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("Vector3Int/SqrMagnitude",functionSignature="SqrMagnitude_Get")]
	public class GlyphVector3IntSqrMagnitude_Get : GlyphNoOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		[GlyphDataPlug(typeof(int),"sqrMagnitude_GetData", true, "sqrMagnitude")]
		public GlyphDataPlug sqrMagnitudePlug;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// Computed lazily on every read from the plug, with no Execute step, because the class
		/// derives from GlyphNoOp.
		/// </summary>
		public object sqrMagnitude_GetData()
		{
			// With no target there is nothing to measure, so an inactive socket throws instead of
			// returning a default.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			// Integer sum of squared components with no square root. Example: (1,2,3) gives
			// 1+4+9=14.
			return _refTarget.sqrMagnitude;  // excute code
		}

		/// <summary>
		/// <para></para>
		/// <para>Returns the squared length of this vector (Read Only).</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"sqrMagnitude

Returns the squared length of this vector (Read Only).

";
		}
	}
}
