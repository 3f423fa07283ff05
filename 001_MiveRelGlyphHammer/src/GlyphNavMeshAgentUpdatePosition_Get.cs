/*
 * Reads a NavMeshAgent's updatePosition flag as a bool data output. updatePosition_GetData, named
 * by the plug attribute, gets the agent through its socket on each call. It throws
 * GlyphInvalidDataException when that socket is inactive and otherwise returns the flag boxed as
 * object.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent)})]
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNode("Navigation/NavMeshAgent/UpdatePosition", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "UpdatePosition_Get")]
	public class GlyphNavMeshAgentUpdatePosition_Get : GlyphNoOp
	{

		// Only a scratch slot: it is overwritten on every updatePosition_GetData call and never
		// read before being refreshed.
		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "updatePosition_GetData", true, "updatePosition", false, false)]
		public GlyphDataPlug updatePositionPlug;

		public object updatePosition_GetData()
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			return _refTarget.updatePosition;
		}

		public override string GetTooltip()
		{
			return @"updatePosition

Gets or sets whether the transform position is synchronized with the simulated agent position. The default value is true.

";
		}

	}
}
