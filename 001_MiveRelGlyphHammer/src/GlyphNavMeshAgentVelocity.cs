/*
 * Writes a velocity vector to a NavMeshAgent during graph execution. Execute gets the agent from
 * its socket and throws GlyphInvalidDataException if that socket is inactive. It then takes the
 * Vector3 from its socket when active, assigns it to velocity, and returns the base
 * GlyphOp.Execute plugs.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.Vector3)})]
	[GlyphNode("Navigation/NavMeshAgent/Velocity", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Velocity_Set")]
	public class GlyphNavMeshAgentVelocity : GlyphOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Survives between runs. With the velocity socket inactive, the last vector is assigned
		// again, for example (0, 0, 0) if nothing was ever set.
		public UnityEngine.Vector3 local_velocity;

		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "velocity", "local_velocity", false, true, false)]
		public GlyphDataSocket velocitySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (velocitySocket.isItemActive) {
				local_velocity = velocitySocket.GetData<UnityEngine.Vector3>();
			}

			_refTarget.velocity = local_velocity;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"velocity

Access the current velocity of the NavMeshAgent component, or set a velocity to control the agent manually.

";
		}

	}
}
