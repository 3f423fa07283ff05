/*
 * Writes a float into carvingMoveThreshold of a NavMeshObstacle read from the NavMeshObstacle
 * socket whenever the node executes. The obstacle socket must be active, or
 * GlyphInvalidDataException is thrown before anything is changed. The threshold is then taken from
 * its socket if that socket is active, assigned to the obstacle, and control passes to
 * base.Execute.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/CarvingMoveThreshold",
		functionSignature = "CarvingMoveThreshold_Set"
	)]
	public class GlyphNavMeshObstacleCarvingMoveThreshold : GlyphOp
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
		/// Holds the threshold between runs. When carvingMoveThresholdSocket is inactive, the
		/// stored number (for example 0.1 from an earlier run) is written again unchanged.
		/// </summary>
		public float local_carvingMoveThreshold;
		[GlyphDataSocket (
			/* type:            */typeof (float),
			true,
			/* name:            */"carvingMoveThreshold",
			/* localFieldName:  */"local_carvingMoveThreshold",
			false,
			true,
			false
		)]
		public GlyphDataSocket carvingMoveThresholdSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			if (( carvingMoveThresholdSocket.isItemActive ))
				local_carvingMoveThreshold = carvingMoveThresholdSocket.GetData<float> ();
	_refTarget.carvingMoveThreshold = local_carvingMoveThreshold;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "carvingMoveThreshold\r\n\r\nThreshold distance for updating a moving carved hole (when carving is enabled).\r\n\r\n";

		}
	}
}
