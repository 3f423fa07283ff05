/*
 * Makes the size of a connected NavMeshObstacle available as a Vector3 output plug, read whenever
 * size_GetData is invoked rather than during execution.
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
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Size",
		functionSignature = "Size_Get"
	)]
	public class GlyphNavMeshObstacleSize_Get : GlyphNoOp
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
			/* methodName:      */"size_GetData",
			true,
			/* name:            */"size",
			false,
			false
		)]
		public GlyphDataPlug sizePlug;

		public object size_GetData ()
		{
			// An inactive obstacle socket throws GlyphInvalidDataException, so reading this plug
			// requires the obstacle to be connected at the moment of the read.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // The Vector3 is boxed, so the caller gets a copy that is independent of the
			 // obstacle.
			 return (_refTarget.size);
		}

		public override string GetTooltip ()
		{
			return  "size\r\n\r\nThe size of the obstacle, measured in the object's local space.\r\n\r\n";

		}
	}
}
