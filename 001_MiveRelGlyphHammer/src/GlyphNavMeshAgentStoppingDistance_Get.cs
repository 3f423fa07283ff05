/*
 * Provides a NavMeshAgent's stopping distance as a float data output. The plug attribute points at
 * stoppingDistance_GetData, which gets the agent from its socket each time it is called and
 * returns the current property boxed as object. The reading therefore reflects the agent at the
 * moment of the call.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent)})]
	[GlyphSupportsSocket(new Type[] { typeof(float)})]
	[GlyphNode("Navigation/NavMeshAgent/StoppingDistance", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "StoppingDistance_Get")]
	public class GlyphNavMeshAgentStoppingDistance_Get : GlyphNoOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "stoppingDistance_GetData", true, "stoppingDistance", false, false)]
		public GlyphDataPlug stoppingDistancePlug;

		public object stoppingDistance_GetData()
		{
		
			// No earlier agent is reused, so an inactive socket ends in GlyphInvalidDataException.
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			return _refTarget.stoppingDistance;
		}

		public override string GetTooltip()
		{
			return @"stoppingDistance

Stop within this distance from the target position.

";
		}

	}
}
