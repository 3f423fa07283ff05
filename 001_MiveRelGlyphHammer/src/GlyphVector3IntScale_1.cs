using System;
using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Multiplies every component of this vector by the same component of scale.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int), typeof(Vector3Int))]
	[GlyphNode("Vector3Int/Scale",functionSignature="Scale (scale)")]
	public class GlyphVector3IntScale_1 : GlyphOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public Vector3Int		local_scale;		///<summary>The variable to get from argument</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector3Int), "ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;
		[GlyphDataSocket(typeof(Vector3Int), true, "scale")]
		public GlyphDataSocket scaleSocket;				///<summary>The variable to get from socket</summary>
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is required and has no stored fallback, so an inactive target socket
			// throws instead of scaling a stale value.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			// An inactive scale socket reuses the stored local_scale, which starts as the zero
			// vector.
			if (scaleSocket.isItemActive) local_scale = scaleSocket.GetData<Vector3Int>();
			// Multiplies component-wise in place on the local copy. Example: (1,2,3) scaled by
			// (2,0,-1) becomes (2,0,-3).
			_refTarget.Scale(local_scale);
			
			return base.Execute(addl);
		}

		/// <summary>
		/// <para>Multiplies every component of this vector by the same component of scale.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"Void Vector3Int.Scale(Vector3Int scale)

Multiplies every component of this vector by the same component of scale.

scale
";
		}
	}
}
