/*
 * Reads a NavMeshAgent's updateUpAxis flag as a bool data output. updateUpAxis_GetData, which the
 * plug attribute names, gets the agent from its socket on each call and returns the flag boxed as
 * object. An inactive socket raises GlyphInvalidDataException instead.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent)})]
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNode("Navigation/NavMeshAgent/UpdateUpAxis", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "UpdateUpAxis_Get")]
	public class GlyphNavMeshAgentUpdateUpAxis_Get : GlyphNoOp
	{

		// Overwritten on every call before use, so it never carries an agent from one call into
		// the next.
		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "updateUpAxis_GetData", true, "updateUpAxis", false, false)]
		public GlyphDataPlug updateUpAxisPlug;

		public object updateUpAxis_GetData()
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			return _refTarget.updateUpAxis;
		}

		public override string GetTooltip()
		{
			return @"updateUpAxis

Allows you to specify whether the agent should be aligned to the up-axis of the NavMesh or link that it is placed on.

";
		}

	}
}
