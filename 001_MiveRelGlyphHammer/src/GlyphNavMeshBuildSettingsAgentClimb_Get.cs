/*
 * Supplies the agentClimb of a NavMeshBuildSettings on request; agentClimb_GetData, named by the
 * plug, fetches the settings from the target socket on each call and returns the float boxed as
 * object.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// agentClimb
	///
	/// The maximum vertical step size an agent can take.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentClimb", functionSignature = "AgentClimb_Get")]
	public class GlyphNavMeshBuildSettingsAgentClimb_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(float), "agentClimb_GetData", true, "agentClimb")]
		public GlyphDataPlug agentClimbPlug;

		public object agentClimb_GetData()
		{
			// An inactive target throws instead of producing a default climb value.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			// Reads from the fresh copy, never from an earlier call's value.
			return _refTarget.agentClimb;
		}

		public override string GetTooltip()
		{
			return "agentClimb\r\n\r\nThe maximum vertical step size an agent can take.\r\n\r\n";
		}
	}
}
