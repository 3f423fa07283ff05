using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para></para>
	/// <para>Shorthand for writing Vector3Int (0, 1, 0).</para>
	/// </summary>
	[GlyphSupportsSocket(typeof(Vector3Int))]
	[GlyphNode("Vector3Int/Up",functionSignature="Up_Get")]
	public class GlyphVector3IntUp_Get : GlyphNoOp
	{
		#region Private Prop
		#endregion

		#region Public Prop
		[GlyphDataPlug(typeof(Vector3Int),"up_GetData", true, "up")]
		public GlyphDataPlug upPlug;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// A constant with no inputs, so it is safe to read at any time without executing the node.
		/// It always returns (0,1,0).
		/// </summary>
		public object up_GetData()
		{
			return Vector3Int.up;  // excute code
		}

		/// <summary>
		/// <para></para>
		/// <para>Shorthand for writing Vector3Int (0, 1, 0).</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"up

Shorthand for writing Vector3Int (0, 1, 0).

";
		}
	}
}
