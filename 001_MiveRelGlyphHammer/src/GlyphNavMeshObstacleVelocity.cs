/*
 * Writes a Vector3 into the velocity property of a NavMeshObstacle taken from the NavMeshObstacle
 * socket on each execution. The obstacle socket is checked before anything else, and an inactive
 * one throws GlyphInvalidDataException. The velocity is refreshed only from an active socket, then
 * assigned, and base.Execute supplies the return value.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Velocity",
		functionSignature = "Velocity_Set"
	)]
	public class GlyphNavMeshObstacleVelocity : GlyphOp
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
		/// Kept across runs, so when velocitySocket is inactive the previous vector, for example
		/// (0, 0, 3), is applied again on each execution.
		/// </summary>
		public UnityEngine.Vector3 local_velocity;
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.Vector3),
			true,
			/* name:            */"velocity",
			/* localFieldName:  */"local_velocity",
			false,
			true,
			false
		)]
		public GlyphDataSocket velocitySocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			if (( velocitySocket.isItemActive ))
				local_velocity = velocitySocket.GetData<UnityEngine.Vector3> ();
	_refTarget.velocity = local_velocity;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "velocity\r\n\r\nVelocity at which the obstacle moves around the NavMesh.\r\n\r\n";

		}
	}
}
