/*
 * Reads agentSlope in degrees from the NavMeshBuildSettings on the target socket each time the
 * plug is pulled, via agentSlope_GetData.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// agentSlope
	///
	/// The maximum slope angle which is walkable (angle in degrees).
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentSlope", functionSignature = "AgentSlope_Get")]
	public class GlyphNavMeshBuildSettingsAgentSlope_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(float), "agentSlope_GetData", true, "agentSlope")]
		public GlyphDataPlug agentSlopePlug;

		public object agentSlope_GetData()
		{
			// Pulling with an inactive target throws GlyphInvalidDataException carrying that
			// socket.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			// The settings are re-fetched on each call rather than captured once, so the value
			// tracks the upstream source.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			// Boxed as a float to satisfy the object return type.
			return _refTarget.agentSlope;
		}

		public override string GetTooltip()
		{
			return "agentSlope\r\n\r\nThe maximum slope angle which is walkable (angle in degrees).\r\n\r\n";
		}
	}
}
