using System;
using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Returns a nicely formatted string for this vector.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int), typeof(string))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("Vector3Int/ToString",functionSignature="ToString (format)")]
	public class GlyphVector3IntToString_1 : GlyphOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public string		local_format;		///<summary>The variable to get from argument</summary>
		public string		retValue;		///<summary>The variable to set into return plug</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		[GlyphDataSocket(typeof(string), true, "format", "local_format")]
		public GlyphDataSocket formatSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataPlug(typeof(string),"ResultGetData", true, "String")]
		public GlyphDataPlug result;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// The target must be active, but the format is optional and falls back to its stored field
		/// value.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			// If the socket is inactive, local_format keeps its previous value, which may still be
			// null if it was never set.
			if (formatSocket.isItemActive) local_format = formatSocket.GetData<string>();
			// The format string is passed through to each component's formatting, so the same
			// format applies to x, y and z.
			retValue = _refTarget.ToString(local_format);
			
			return base.Execute(addl);
		}

		/// <summary>
		/// This returns the string from the most recent Execute, or null before one has run.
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
			return @"String Vector3Int.ToString(String format)

Returns a nicely formatted string for this vector.

format
";
		}
	}
}
