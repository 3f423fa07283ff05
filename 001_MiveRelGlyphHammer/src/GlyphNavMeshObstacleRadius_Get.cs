/*
 * Exposes a NavMeshObstacle's radius as a float output plug. The value is fetched only when
 * radius_GetData is called through the plug, not on execution.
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
		typeof(float)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Radius",
		functionSignature = "Radius_Get"
	)]
	public class GlyphNavMeshObstacleRadius_Get : GlyphNoOp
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
			/* type:            */typeof(float),
			/* methodName:      */"radius_GetData",
			true,
			/* name:            */"radius",
			false,
			false
		)]
		public GlyphDataPlug radiusPlug;

		public object radius_GetData ()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			// _refTarget is refreshed from the socket on each call, so the returned radius comes
			// from the obstacle connected at that moment.
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // Boxed as object on return, so 0.5f comes back as a boxed float.
			 return (_refTarget.radius);
		}

		public override string GetTooltip ()
		{
			return  "radius\r\n\r\nRadius of the obstacle's capsule shape.\r\n\r\n";

		}
	}
}
