/*
 * Provides the agentTypeID int of the NavMeshBuildSettings on the target socket;
 * agentTypeID_GetData runs on each pull and re-reads the socket.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// agentTypeID
	///
	/// The agent type ID the NavMesh will be baked for.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(int) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentTypeID", functionSignature = "AgentTypeID_Get")]
	public class GlyphNavMeshBuildSettingsAgentTypeID_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(int), "agentTypeID_GetData", true, "agentTypeID")]
		public GlyphDataPlug agentTypeIDPlug;

		public object agentTypeID_GetData()
		{
			// Without an active target the pull throws; no default id is substituted.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			// Replaces the copy from any earlier pull.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			// Returned boxed, so the caller receives an object holding an int.
			return _refTarget.agentTypeID;
		}

		public override string GetTooltip()
		{
			return "agentTypeID\r\n\r\nThe agent type ID the NavMesh will be baked for.\r\n\r\n";
		}
	}
}
