/*
 * Assigns the radius of a NavMeshObstacle from a float socket when the node runs. The obstacle
 * socket is checked first, and an inactive one raises GlyphInvalidDataException. The radius is
 * then refreshed only from an active socket, written onto the obstacle, and base.Execute's result
 * is returned.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshObstacle),
		typeof (float)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Radius",
		functionSignature = "Radius_Set"
	)]
	public class GlyphNavMeshObstacleRadius : GlyphOp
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
		public float local_radius;
		[GlyphDataSocket (
			/* type:            */typeof (float),
			true,
			/* name:            */"radius",
			/* localFieldName:  */"local_radius",
			false,
			true,
			false
		)]
		public GlyphDataSocket radiusSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			// When radiusSocket is inactive, local_radius keeps its last value, so a radius of 0.5
			// set by an earlier run is reapplied.
			if (( radiusSocket.isItemActive ))
				local_radius = radiusSocket.GetData<float> ();
	_refTarget.radius = local_radius;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "radius\r\n\r\nRadius of the obstacle's capsule shape.\r\n\r\n";

		}
	}
}
