/*
 * Reads the current shape of a connected NavMeshObstacle and exposes it as a NavMeshObstacleShape
 * output plug through shape_GetData, which the plug attribute refers to by name.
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
		typeof(UnityEngine.AI.NavMeshObstacleShape)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Shape",
		functionSignature = "Shape_Get"
	)]
	public class GlyphNavMeshObstacleShape_Get : GlyphNoOp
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
			/* type:            */typeof(UnityEngine.AI.NavMeshObstacleShape),
			/* methodName:      */"shape_GetData",
			true,
			/* name:            */"shape",
			false,
			false
		)]
		public GlyphDataPlug shapePlug;

		public object shape_GetData ()
		{
			// Each pull checks the obstacle socket and throws GlyphInvalidDataException if it is
			// inactive, so a missing obstacle shows up as an exception at read time.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			 // The enum value is boxed into object for the plug.
			 return (_refTarget.shape);
		}

		public override string GetTooltip ()
		{
			return  "shape\r\n\r\nThe shape of the obstacle.\r\n\r\n";

		}
	}
}
