/*
 * Warps a NavMeshAgent to a position as an executable graph node and exposes whether the warp
 * succeeded. Execute gets the agent, which must come from an active socket, and takes the target
 * position from its socket when active. It calls Warp, stores the bool it returns, and continues
 * with the base GlyphOp.Execute. The result plug reads that stored bool afterwards.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.Vector3)})]
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNode("Navigation/NavMeshAgent/Warp", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Warp (newPosition)")]
	public class GlyphNavMeshAgentWarp : GlyphOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Vector3 local_newPosition;

		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "newPosition", "local_newPosition", false, true, false)]
		public GlyphDataSocket newPositionSocket;

		// Set only by Execute. It stays false until the node has run and then holds the outcome of
		// the latest warp.
		public bool retValue;

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (newPositionSocket.isItemActive) {
				local_newPosition = newPositionSocket.GetData<UnityEngine.Vector3>();
			}

			retValue = _refTarget.Warp(local_newPosition);

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{
			return @"Bool NavMeshAgent.Warp(Vector3 newPosition)

Warps agent to the provided position.

newPositionNew position to warp the agent to.
True if agent is successfully warped, otherwise false.
";
		}

	}
}
