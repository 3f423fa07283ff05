/*
 * Sets the carving flag of a NavMeshObstacle taken from an input socket each time the node runs.
 * Execute requires the obstacle socket to be active and throws GlyphInvalidDataException
 * otherwise, before any change is made. Only then does it read the bool. The write happens before
 * base.Execute, so the change is already in place when control moves on.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshObstacle),
		typeof (bool)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshObstacle/Carving",
		functionSignature = "Carving_Set"
	)]
	public class GlyphNavMeshObstacleCarving : GlyphOp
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
		public bool local_carving;
		[GlyphDataSocket (
			/* type:            */typeof (bool),
			true,
			/* name:            */"carving",
			/* localFieldName:  */"local_carving",
			false,
			true,
			false
		)]
		public GlyphDataSocket carvingSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshObstacle> ();
			// An inactive carving socket leaves local_carving untouched, so the field's current
			// value is written instead, whether it came from an earlier run or was set directly.
			if (( carvingSocket.isItemActive ))
				local_carving = carvingSocket.GetData<bool> ();
	_refTarget.carving = local_carving;
			

			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "carving\r\n\r\nShould this obstacle make a cut-out in the navmesh.\r\n\r\n";

		}
	}
}
