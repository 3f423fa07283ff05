using System;
using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Returns true if the given vector is exactly equal to this vector.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector4), typeof(object))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Vector4/Equals",functionSignature="Equals (other)")]
	public class GlyphVector4Equals : GlyphOp
	{
		#region Private Prop
		public Vector4		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public object		local_other;		///<summary>The variable to get from argument</summary>
		public bool		retValue;		///<summary>The variable to set into return plug</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector4), true, "Vector4", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		[GlyphDataSocket(typeof(object), true, "other")]
		public GlyphDataSocket otherSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataPlug(typeof(bool),"ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// The target is required. The other value is typed as object, so any value can be
		/// compared.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();  // return (Vector4)
			
			// An inactive socket keeps the stored local_other, which is null until something is
			// assigned.
			if (otherSocket.isItemActive) local_other = otherSocket.GetData<object>();
			// Exact component comparison with no tolerance. A null or non-Vector4 argument yields
			// false.
			retValue = _refTarget.Equals(local_other);
			
			return base.Execute(addl);
		}

		/// <summary>
		/// Holds the boolean from the last Execute, which is false before the first run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		/// <summary>
		/// <para>Returns true if the given vector is exactly equal to this vector.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"Bool Vector4.Equals(Object other)

Returns true if the given vector is exactly equal to this vector.

other
";
		}
	}
}
