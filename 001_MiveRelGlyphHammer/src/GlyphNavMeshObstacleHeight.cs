/*
 * Writes the height of a NavMeshObstacle's cylinder shape from a float socket on each execution.
 * Execute checks the obstacle socket first and throws GlyphInvalidDataException if it is inactive.
 * It then reads the height only from an active socket, assigns it, and returns whatever
 * base.Execute returns.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Height",
		functionSignature = "Height_Set"
	)]
	public class GlyphNavMeshObstacleHeight : GlyphOp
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
		/// Persists between runs; if heightSocket is inactive, this stored value (for example 2.0
		/// from a previous run) is applied again.
		/// </summary>
		public float local_height;
		[GlyphDataSocket (
			/* type:            */typeof (float),
			true,
			/* name:            */"height",
			/* localFieldName:  */"local_height",
			false,
			true,
			false
		)]
		public GlyphDataSocket heightSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			if (( heightSocket.isItemActive ))
				local_height = heightSocket.GetData<float> ();
	_refTarget.height = local_height;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "height\r\n\r\nHeight of the obstacle's cylinder shape.\r\n\r\n";

		}
	}
}
