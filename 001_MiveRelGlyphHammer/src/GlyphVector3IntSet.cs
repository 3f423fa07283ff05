using System;
using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para>Set x, y and z components of an existing Vector3Int.</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3Int), typeof(int), typeof(int), typeof(int))]
	[GlyphNode("Vector3Int/Set",functionSignature="Set (x, y, z)")]
	public class GlyphVector3IntSet : GlyphOp
	{
		#region Private Prop
		public Vector3Int		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		public int		local_x;		///<summary>The variable to get from argument</summary>
		public int		local_y;		///<summary>The variable to get from argument</summary>
		public int		local_z;		///<summary>The variable to get from argument</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector3Int), true, "Vector3Int", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector3Int), "ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;
		[GlyphDataSocket(typeof(int), true, "x", "local_x")]
		public GlyphDataSocket xSocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataSocket(typeof(int), true, "y", "local_y")]
		public GlyphDataSocket ySocket;				///<summary>The variable to get from socket</summary>
		[GlyphDataSocket(typeof(int), true, "z", "local_z")]
		public GlyphDataSocket zSocket;				///<summary>The variable to get from socket</summary>
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is mandatory. Unlike x, y and z, it has no stored fallback, so an
			// inactive socket throws before any component is read.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector3Int>();  // return (Vector3Int)
			
			// Each component is read independently, so an inactive socket keeps the value stored
			// in its field, named in the socket attribute.
			if (xSocket.isItemActive) local_x = xSocket.GetData<int>();
			if (ySocket.isItemActive) local_y = ySocket.GetData<int>();
			if (zSocket.isItemActive) local_z = zSocket.GetData<int>();
			// All three components are overwritten together, so there is no partial update.
			// Example: Set(7,0,-2) yields (7,0,-2) whatever the target held before.
			_refTarget.Set(local_x,local_y,local_z);
			
			return base.Execute(addl);
		}

		/// <summary>
		/// <para>Set x, y and z components of an existing Vector3Int.</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"Void Vector3Int.Set(Int x, Int y, Int z)

Set x, y and z components of an existing Vector3Int.

x
y
z
";
		}
	}
}
