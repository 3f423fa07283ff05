/*
 * Sets the local-space center of a NavMeshObstacle from a Vector3 socket whenever the node
 * executes. The obstacle must come from an active socket, or GlyphInvalidDataException stops the
 * run before any change. The center value is refreshed only from an active socket and then
 * assigned before base.Execute is called.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Center",
		functionSignature = "Center_Set"
	)]
	public class GlyphNavMeshObstacleCenter : GlyphOp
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
		/// Vector3 is a struct, so this field stores its own copy of the center. When centerSocket
		/// is inactive, the previous vector, such as (0, 1, 0), is written again.
		/// </summary>
		public UnityEngine.Vector3 local_center;
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.Vector3),
			true,
			/* name:            */"center",
			/* localFieldName:  */"local_center",
			false,
			true,
			false
		)]
		public GlyphDataSocket centerSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			if (( centerSocket.isItemActive ))
				local_center = centerSocket.GetData<UnityEngine.Vector3> ();
	_refTarget.center = local_center;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "center\r\n\r\nThe center of the obstacle, measured in the object's local space.\r\n\r\n";

		}
	}
}
