using System;
using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Returns a nicely formatted string for this vector.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("Vector3Int/ToString",functionSignature="ToString ()")]
	public class GlyphVector3IntToString : GlyphOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public string		retValue;		///<summary>The variable to set into return plug</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		[GlyphDataPlug(typeof(string),"ResultGetData", true, "String")]
		public GlyphDataPlug result;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// The target is required here. Without it, an inactive socket throws rather than
		/// formatting a stale vector.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			// Uses the default format of Vector3Int. Example: (1,2,3) formats as its three
			// components in parentheses.
			retValue = _refTarget.ToString();
			
			return base.Execute(addl);
		}

		/// <summary>
		/// This returns the string from the last Execute, which is null before the first run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		/// <summary>
		/// <para>Returns a nicely formatted string for this vector.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"String Vector3Int.ToString()

Returns a nicely formatted string for this vector.

format
";
		}
	}
}
