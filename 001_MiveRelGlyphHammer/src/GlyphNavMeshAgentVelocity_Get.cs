/*
 * Reports a NavMeshAgent's current velocity as a Vector3 data output. The plug attribute names
 * velocity_GetData, which gets the agent from its socket on each call. It throws
 * GlyphInvalidDataException if the socket is inactive and otherwise returns the vector boxed as
 * object.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent)})]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3)})]
	[GlyphNode("Navigation/NavMeshAgent/Velocity", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Velocity_Get")]
	public class GlyphNavMeshAgentVelocity_Get : GlyphNoOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector3), "velocity_GetData", true, "velocity", false, false)]
		public GlyphDataPlug velocityPlug;

		public object velocity_GetData()
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			// Read at call time, so the value is the agent's velocity when the plug is queried,
			// not when the graph last executed.
			return _refTarget.velocity;
		}

		public override string GetTooltip()
		{
			return @"velocity

Access the current velocity of the NavMeshAgent component, or set a velocity to control the agent manually.

";
		}

	}
}
