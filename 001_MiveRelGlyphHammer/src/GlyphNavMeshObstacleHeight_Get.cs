/*
 * Reads a NavMeshObstacle's height and exposes it as a float output plug. The value is computed on
 * demand by height_GetData, the method the plug attribute names by string.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Height",
		functionSignature = "Height_Get"
	)]
	public class GlyphNavMeshObstacleHeight_Get : GlyphNoOp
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
			/* methodName:      */"height_GetData",
			true,
			/* name:            */"height",
			false,
			false
		)]
		public GlyphDataPlug heightPlug;

		public object height_GetData ()
		{
			// Without an active obstacle socket no value can be produced, so the read fails with
			// GlyphInvalidDataException instead of returning a default.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // Returned as a boxed float, for example 2.0f.
			 return (_refTarget.height);
		}

		public override string GetTooltip ()
		{
			return  "height\r\n\r\nHeight of the obstacle's cylinder shape.\r\n\r\n";

		}
	}
}
