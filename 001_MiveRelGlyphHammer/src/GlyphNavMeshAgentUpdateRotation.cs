/*
 * Sets whether a NavMeshAgent updates its transform orientation, as a step in graph execution. The
 * agent must come from an active socket or GlyphInvalidDataException is thrown. The bool is taken
 * from its socket when active, written to updateRotation, and control continues through the base
 * GlyphOp.Execute.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent), typeof(bool)})]
	[GlyphNode("Navigation/NavMeshAgent/UpdateRotation", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "UpdateRotation_Set")]
	public class GlyphNavMeshAgentUpdateRotation : GlyphOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Holds the flag between runs. With the socket inactive it is written unchanged, which is
		// false if it was never set.
		public bool local_updateRotation;

		[GlyphDataSocket(typeof(bool), true, "updateRotation", "local_updateRotation", false, true, false)]
		public GlyphDataSocket updateRotationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (updateRotationSocket.isItemActive) {
				local_updateRotation = updateRotationSocket.GetData<bool>();
			}

			_refTarget.updateRotation = local_updateRotation;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"updateRotation

Should the agent update the transform orientation?

";
		}

	}
}
