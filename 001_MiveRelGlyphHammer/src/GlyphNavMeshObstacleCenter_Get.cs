/*
 * Provides the center of a connected NavMeshObstacle as a Vector3 output plug. center_GetData does
 * the reading whenever the plug is pulled, since the node does no work of its own on execution.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshObstacle)
	)]
 	[GlyphSupportsSocket (
		typeof(UnityEngine.Vector3)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Center",
		functionSignature = "Center_Get"
	)]
	public class GlyphNavMeshObstacleCenter_Get : GlyphNoOp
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
		[GlyphDataPlug (
			/* type:            */typeof(UnityEngine.Vector3),
			/* methodName:      */"center_GetData",
			true,
			/* name:            */"center",
			false,
			false
		)]
		public GlyphDataPlug centerPlug;

		public object center_GetData ()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			// The obstacle is looked up again on each call, so a newly connected obstacle is
			// reflected immediately.
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // The Vector3 is boxed as object, so callers receive a copy, and changing that copy
			 // does not move the obstacle's center.
			 return (_refTarget.center);
		}

		public override string GetTooltip ()
		{
			return  "center\r\n\r\nThe center of the obstacle, measured in the object's local space.\r\n\r\n";

		}
	}
}
