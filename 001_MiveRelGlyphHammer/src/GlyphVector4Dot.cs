using System;
using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Dot Product of two vectors.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Vector4/Dot",functionSignature="Dot (a, b)")]
	public class GlyphVector4Dot : GlyphOp
	{
		#region Private Prop
		public Vector4		local_a;		///<summary>The variable to get from argument</summary>
		public Vector4		local_b;		///<summary>The variable to get from argument</summary>
		public float		retValue;		///<summary>The variable to set into return plug</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector4), true, "a")]
		public GlyphDataSocket aSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataSocket(typeof(Vector4), true, "b")]
		public GlyphDataSocket bSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataPlug(typeof(float),"ResultGetData", true, "Single")]
		public GlyphDataPlug result;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// Inactive sockets fall back to the stored vectors. With both at zero the result is 0.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (aSocket.isItemActive) local_a = aSocket.GetData<Vector4>();
			if (bSocket.isItemActive) local_b = bSocket.GetData<Vector4>();
			
			// Sum of the component products. Example: (1,2,3,4)·(5,6,7,8) = 5+12+21+32 = 70.
			retValue = Vector4.Dot(local_a,local_b);
			
			return base.Execute(addl);
		}

		/// <summary>
		/// Holds the result of the last Execute, which is 0 before the first run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		/// <summary>
		/// <para>Dot Product of two vectors.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"Float Vector4.Dot(Vector4 a, Vector4 b)

Dot Product of two vectors.

a
b
";
		}
	}
}
