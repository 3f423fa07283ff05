/*
 * Sets the local-space size of a NavMeshObstacle from a Vector3 socket each time the node
 * executes. It throws GlyphInvalidDataException when the obstacle socket is inactive. Otherwise it
 * refreshes local_size only from an active size socket, writes the vector to the obstacle, and
 * then returns base.Execute's result.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshObstacle),
		typeof (UnityEngine.Vector3)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Size",
		functionSignature = "Size_Set"
	)]
	public class GlyphNavMeshObstacleSize : GlyphOp
	{
		public UnityEngine.AI.NavMeshObstacle _refTarget;
		
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.AI.NavMeshObstacle),
			true,
			/* name:            */"NavMeshObstacle",
			/* localFieldName:  */null,
			false,
			true,
			false,
			hasPriority = true
		)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Keeps the last size between runs; when sizeSocket is inactive, a vector such as (1, 2,
		/// 1) stored earlier is written again as it is.
		/// </summary>
		public UnityEngine.Vector3 local_size;
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.Vector3),
			true,
			/* name:            */"size",
			/* localFieldName:  */"local_size",
			false,
			true,
			false
		)]
		public GlyphDataSocket sizeSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			if (( sizeSocket.isItemActive ))
				local_size = sizeSocket.GetData<UnityEngine.Vector3> ();
	_refTarget.size = local_size;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "size\r\n\r\nThe size of the obstacle, measured in the object's local space.\r\n\r\n";

		}
	}
}
