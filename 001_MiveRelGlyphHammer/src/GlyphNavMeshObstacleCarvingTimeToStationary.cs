/*
 * Assigns carvingTimeToStationary on a NavMeshObstacle obtained from the NavMeshObstacle socket
 * during execution. The steps run in a fixed order: check the obstacle socket and throw
 * GlyphInvalidDataException if it is inactive, refresh local_carvingTimeToStationary only from an
 * active value socket, write the property, then return base.Execute's result.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/CarvingTimeToStationary",
		functionSignature = "CarvingTimeToStationary_Set"
	)]
	public class GlyphNavMeshObstacleCarvingTimeToStationary : GlyphOp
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
		public float local_carvingTimeToStationary;
		[GlyphDataSocket (
			/* type:            */typeof (float),
			true,
			/* name:            */"carvingTimeToStationary",
			/* localFieldName:  */"local_carvingTimeToStationary",
			false,
			true,
			false
		)]
		public GlyphDataSocket carvingTimeToStationarySocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			// _refTarget is overwritten on each run, so if a different obstacle is connected
			// between runs, it receives the value on the next execution.
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			// If the value socket is inactive, the float already in the field is reused, so a
			// value of 0.5 set earlier is applied again.
			if (( carvingTimeToStationarySocket.isItemActive ))
				local_carvingTimeToStationary = carvingTimeToStationarySocket.GetData<float> ();
	_refTarget.carvingTimeToStationary = local_carvingTimeToStationary;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "carvingTimeToStationary\r\n\r\nTime to wait until obstacle is treated as stationary (when carving and carveOnlyStationary are enabled).\r\n\r\n";

		}
	}
}
