/*
 * Reads carvingTimeToStationary from a NavMeshObstacle and offers it as a float output plug. The
 * node does no work when executed; the value is produced only when carvingTimeToStationary_GetData
 * is invoked. The plug attribute names that method by string, so the string must keep matching the
 * method name.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/CarvingTimeToStationary",
		functionSignature = "CarvingTimeToStationary_Get"
	)]
	public class GlyphNavMeshObstacleCarvingTimeToStationary_Get : GlyphNoOp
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
			/* methodName:      */"carvingTimeToStationary_GetData",
			true,
			/* name:            */"carvingTimeToStationary",
			false,
			false
		)]
		public GlyphDataPlug carvingTimeToStationaryPlug;

		public object carvingTimeToStationary_GetData ()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // The float is boxed into object on return, so 0.5f comes back as a boxed float.
			 // Nothing is cached between calls, so each call reflects the obstacle's current
			 // value.
			 return (_refTarget.carvingTimeToStationary);
		}

		public override string GetTooltip ()
		{
			return  "carvingTimeToStationary\r\n\r\nTime to wait until obstacle is treated as stationary (when carving and carveOnlyStationary are enabled).\r\n\r\n";

		}
	}
}
