/*
 * Exposes the corner points of a NavMeshPath as an array output plug, read through corners_GetData
 * whenever the plug is pulled. The plug declares Vector3 as its type and sets isArrayConnector,
 * while the method returns the whole Vector3 array.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshPath)
	)]
 	[GlyphSupportsSocket (
		typeof(UnityEngine.Vector3)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshPath/Corners",
		functionSignature = "Corners_Get"
	)]
	public class GlyphNavMeshPathCorners_Get : GlyphNoOp
	{
		public UnityEngine.AI.NavMeshPath _refTarget;
		
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.AI.NavMeshPath),
			true,
			/* name:            */"NavMeshPath",
			/* localFieldName:  */null,
			false,
			true,
			false,
			hasPriority = true
		)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug (
			/* type:            */typeof(UnityEngine.Vector3),
			/* methodName:      */"corners_GetData",
			true,
			/* name:            */"corners",
			false,
			false,
			isArrayConnector = true
		)]
		public GlyphDataPlug cornersPlug;

		public object corners_GetData ()
		{
			// Throws GlyphInvalidDataException when no path comes from an active socket, so a read
			// fails with an exception rather than returning an empty array.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshPath> ();
			 return (_refTarget.corners);
		}

		public override string GetTooltip ()
		{
			return  "corners\r\n\r\nCorner points of the path. (Read Only)\r\n\r\n";

		}
	}
}
