/*
 * Sets the speed of a NavMeshAgent as an executable graph node. Execute first gets the agent from
 * its socket and throws GlyphInvalidDataException if that socket is inactive. It then reads the
 * speed socket when active, writes the value to the agent, and returns the execution plugs from
 * the base GlyphOp.Execute.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent), typeof(float)})]
	[GlyphNode("Navigation/NavMeshAgent/Speed", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Speed_Set")]
	public class GlyphNavMeshAgentSpeed : GlyphOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Persists between runs. When the speed socket is inactive, the agent receives whatever
		// this field last held: 3.5 if an earlier run received 3.5, or 0 if it was never assigned.
		public float local_speed;

		[GlyphDataSocket(typeof(float), true, "speed", "local_speed", false, true, false)]
		public GlyphDataSocket speedSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (speedSocket.isItemActive) {
				local_speed = speedSocket.GetData<float>();
			}

			_refTarget.speed = local_speed;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"speed

Maximum movement speed when following a path.

";
		}

	}
}
