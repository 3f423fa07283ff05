/*
 * Exposes agentHeight of a NavMeshBuildSettings as a float data plug; each pull runs
 * agentHeight_GetData, which re-reads the target socket, so a changed upstream value shows on the
 * next pull.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// agentHeight
	///
	/// The height of the agent for baking in world units.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentHeight", functionSignature = "AgentHeight_Get")]
	public class GlyphNavMeshBuildSettingsAgentHeight_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(float), "agentHeight_GetData", true, "agentHeight")]
		public GlyphDataPlug agentHeightPlug;

		public object agentHeight_GetData()
		{
			// Requires an active target; otherwise the pull fails with GlyphInvalidDataException.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			// The cached copy is refreshed on every call.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			return _refTarget.agentHeight;
		}

		public override string GetTooltip()
		{
			return "agentHeight\r\n\r\nThe height of the agent for baking in world units.\r\n\r\n";
		}
	}
}
