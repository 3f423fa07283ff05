/*
 * Changes the shape of a NavMeshObstacle to a NavMeshObstacleShape value from a socket during
 * execution. The run stops with GlyphInvalidDataException when the obstacle socket is inactive.
 * Otherwise local_shape is refreshed only from an active shape socket, assigned to the obstacle,
 * and control returns through base.Execute.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshObstacle),
		typeof (UnityEngine.AI.NavMeshObstacleShape)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Shape",
		functionSignature = "Shape_Set"
	)]
	public class GlyphNavMeshObstacleShape : GlyphOp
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
		/// Persists between runs, so an inactive shapeSocket reapplies the enum value stored
		/// earlier.
		/// </summary>
		public UnityEngine.AI.NavMeshObstacleShape local_shape;
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.AI.NavMeshObstacleShape),
			true,
			/* name:            */"shape",
			/* localFieldName:  */"local_shape",
			false,
			true,
			false
		)]
		public GlyphDataSocket shapeSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			if (( shapeSocket.isItemActive ))
				local_shape = shapeSocket.GetData<UnityEngine.AI.NavMeshObstacleShape> ();
	_refTarget.shape = local_shape;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "shape\r\n\r\nThe shape of the obstacle.\r\n\r\n";

		}
	}
}
