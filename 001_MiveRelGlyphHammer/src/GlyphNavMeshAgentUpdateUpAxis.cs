/*
 * Sets whether a NavMeshAgent aligns to the up-axis of the NavMesh or link it stands on, as an
 * executable graph node. An inactive agent socket throws GlyphInvalidDataException before anything
 * else is read. Otherwise the flag is taken from its socket when active and assigned to
 * updateUpAxis, and the base GlyphOp.Execute supplies the return value.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent), typeof(bool)})]
	[GlyphNode("Navigation/NavMeshAgent/UpdateUpAxis", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "UpdateUpAxis_Set")]
	public class GlyphNavMeshAgentUpdateUpAxis : GlyphOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Fallback when the flag socket is inactive; false unless set earlier.
		public bool local_updateUpAxis;

		[GlyphDataSocket(typeof(bool), true, "updateUpAxis", "local_updateUpAxis", false, true, false)]
		public GlyphDataSocket updateUpAxisSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (updateUpAxisSocket.isItemActive) {
				local_updateUpAxis = updateUpAxisSocket.GetData<bool>();
			}

			_refTarget.updateUpAxis = local_updateUpAxis;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"updateUpAxis

Allows you to specify whether the agent should be aligned to the up-axis of the NavMesh or link that it is placed on.

";
		}

	}
}
