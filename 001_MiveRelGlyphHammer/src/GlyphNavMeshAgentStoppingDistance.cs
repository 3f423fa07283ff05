/*
 * Assigns a NavMeshAgent's stopping distance during graph execution. The agent socket is checked
 * first and must be active; otherwise GlyphInvalidDataException is thrown before the value socket
 * is touched. The distance socket is optional, and the chosen value is written to the agent before
 * control passes to the base GlyphOp.Execute.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent), typeof(float)})]
	[GlyphNode("Navigation/NavMeshAgent/StoppingDistance", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "StoppingDistance_Set")]
	public class GlyphNavMeshAgentStoppingDistance : GlyphOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Fallback for an inactive distance socket. It holds the last received or assigned value,
		// 0 by default, and that value is written again.
		public float local_stoppingDistance;

		[GlyphDataSocket(typeof(float), true, "stoppingDistance", "local_stoppingDistance", false, true, false)]
		public GlyphDataSocket stoppingDistanceSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (stoppingDistanceSocket.isItemActive) {
				local_stoppingDistance = stoppingDistanceSocket.GetData<float>();
			}

			_refTarget.stoppingDistance = local_stoppingDistance;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"stoppingDistance

Stop within this distance from the target position.

";
		}

	}
}
