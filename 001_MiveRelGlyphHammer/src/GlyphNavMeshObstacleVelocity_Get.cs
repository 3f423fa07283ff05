/*
 * Exposes a NavMeshObstacle's velocity as a Vector3 output plug. velocity_GetData reads it each
 * time the plug is pulled, since the node does no work of its own when executed.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Velocity",
		functionSignature = "Velocity_Get"
	)]
	public class GlyphNavMeshObstacleVelocity_Get : GlyphNoOp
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
			/* methodName:      */"velocity_GetData",
			true,
			/* name:            */"velocity",
			false,
			false
		)]
		public GlyphDataPlug velocityPlug;

		public object velocity_GetData ()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			// The obstacle is read again from the socket on each call, so the velocity belongs to
			// the obstacle connected at that moment.
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // Returned boxed as object.
			 return (_refTarget.velocity);
		}

		public override string GetTooltip ()
		{
			return  "velocity\r\n\r\nVelocity at which the obstacle moves around the NavMesh.\r\n\r\n";

		}
	}
}
