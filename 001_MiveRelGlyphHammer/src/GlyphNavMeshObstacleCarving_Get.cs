/*
 * Exposes the carving flag of a connected NavMeshObstacle as a bool output plug, read through
 * carving_GetData when pulled rather than during execution.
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
		typeof(bool)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Carving",
		functionSignature = "Carving_Get"
	)]
	public class GlyphNavMeshObstacleCarving_Get : GlyphNoOp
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
			/* type:            */typeof(bool),
			/* methodName:      */"carving_GetData",
			true,
			/* name:            */"carving",
			false,
			false
		)]
		public GlyphDataPlug carvingPlug;

		public object carving_GetData ()
		{
			// Each read checks the obstacle socket and throws GlyphInvalidDataException when it is
			// inactive, so a consumer pulling this plug gets an exception rather than a stale
			// value.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // The bool is boxed to match the object return type of the plug method.
			 return (_refTarget.carving);
		}

		public override string GetTooltip ()
		{
			return  "carving\r\n\r\nShould this obstacle make a cut-out in the navmesh.\r\n\r\n";

		}
	}
}
