/*
 * Calls ClearCorners on a NavMeshPath supplied by a socket when the node executes, which erases
 * the path's corner points. The path socket must be active, or GlyphInvalidDataException is thrown
 * before the call. The call changes the NavMeshPath object returned by the socket.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshPath)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshPath/ClearCorners",
		functionSignature = "ClearCorners ()"
	)]
	public class GlyphNavMeshPathClearCorners : GlyphOp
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

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshPath> ();
			 _refTarget.ClearCorners ();
			

			// base.Execute runs only after the corners are cleared, so whatever follows sees the
			// emptied path.
			return base.Execute (addl);
		}

		public override string GetTooltip ()
		{
			return  "Void NavMeshPath.ClearCorners()\r\n\r\nErase all corner points from path.\r\n\r\n";

		}
	}
}
