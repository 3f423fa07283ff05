using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Linearly interpolates between two vectors.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4), typeof(float))]
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphNode("Vector4/Lerp",functionSignature="Lerp (a, b, t)")]
	public class GlyphVector4Lerp : GlyphOp
	{
		#region Private Prop
		public Vector4		local_a;		///<summary>The variable to get from argument</summary>
		public Vector4		local_b;		///<summary>The variable to get from argument</summary>
		public float		local_t;		///<summary>The variable to get from argument</summary>
		public Vector4		retValue;		///<summary>The variable to set into return plug</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector4), true, "a")]
		public GlyphDataSocket aSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataSocket(typeof(Vector4), true, "b")]
		public GlyphDataSocket bSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataSocket(typeof(float), true, "t", "local_t")]
		public GlyphDataSocket tSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataPlug(typeof(Vector4),"ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// Inactive sockets fall back to the stored fields, so an unconnected t defaults to 0 and
		/// the result is a.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (aSocket.isItemActive) local_a = aSocket.GetData<Vector4>();
			if (bSocket.isItemActive) local_b = bSocket.GetData<Vector4>();
			if (tSocket.isItemActive) local_t = tSocket.GetData<float>();
			
			// t is clamped to [0,1]. Example: a=0, b=10 (per component), t=0.5 gives 5. t=1.5
			// still gives 10.
			retValue = Vector4.Lerp(local_a,local_b,local_t);
			
			return base.Execute(addl);
		}

		/// <summary>
		/// Holds the vector from the last Execute, which is the zero vector before the first run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		/// <summary>
		/// <para>Linearly interpolates between two vectors.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"Vector4 Vector4.Lerp(Vector4 a, Vector4 b, Float t)

Linearly interpolates between two vectors.

a
b
t
";
		}
	}
}
