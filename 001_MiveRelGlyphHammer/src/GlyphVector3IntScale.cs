using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Multiplies two vectors component-wise.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int), typeof(Vector3Int))]
	[GlyphSupportsSocket(typeof(Vector3Int))]
	[GlyphNode("Vector3Int/Scale",functionSignature="Scale (a, b)")]
	public class GlyphVector3IntScale : GlyphOp
	{
		#region Private Prop
		/// <summary>
		/// Kept as a field, so an inactive socket leaves the last value in place rather than
		/// resetting it to zero.
		/// </summary>
		public Vector3Int		local_a;		///<summary>The variable to get from argument</summary>
		public Vector3Int		local_b;		///<summary>The variable to get from argument</summary>
		public Vector3Int		retValue;		///<summary>The variable to set into return plug</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "a")]
		public GlyphDataSocket aSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataSocket(typeof(Vector3Int), true, "b")]
		public GlyphDataSocket bSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataPlug(typeof(Vector3Int),"ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// Each inactive socket falls back to its stored field value. Example: a=(1,2,3), b=(4,5,6)
		/// gives (4,10,18).
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (aSocket.isItemActive) local_a = aSocket.GetData<Vector3Int>();
			if (bSocket.isItemActive) local_b = bSocket.GetData<Vector3Int>();
			
			// The result is cached here so ResultGetData can return it after Execute without
			// computing it again.
			retValue = Vector3Int.Scale(local_a,local_b);
			
			return base.Execute(addl);
		}

		/// <summary>
		/// This returns whatever the last Execute stored, and the default zero vector if Execute
		/// has not run yet.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		/// <summary>
		/// <para>Multiplies two vectors component-wise.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"Vector3Int Vector3Int.Scale(Vector3Int a, Vector3Int b)

Multiplies two vectors component-wise.

a
b
";
		}
	}
}
