using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para></para>
	/// <para>Shorthand for writing Vector3Int (0, 0, 0).</para>
	/// </summary>
	[GlyphSupportsSocket(typeof(Vector3Int))]
	[GlyphNode("Vector3Int/Zero",functionSignature="Zero_Get")]
	public class GlyphVector3IntZero_Get : GlyphNoOp
	{
		#region Private Prop
		#endregion

		#region Public Prop
		[GlyphDataPlug(typeof(Vector3Int),"zero_GetData", true, "zero")]
		public GlyphDataPlug zeroPlug;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// A constant with no inputs, so it can be read at any time without executing the node. It
		/// always returns (0,0,0).
		/// </summary>
		public object zero_GetData()
		{
			return Vector3Int.zero;  // excute code
		}

		/// <summary>
		/// <para></para>
		/// <para>Shorthand for writing Vector3Int (0, 0, 0).</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"zero

Shorthand for writing Vector3Int (0, 0, 0).

";
		}
	}
}
