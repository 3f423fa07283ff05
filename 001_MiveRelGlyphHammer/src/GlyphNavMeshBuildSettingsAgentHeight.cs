/*
 * Sets agentHeight on a NavMeshBuildSettings from the target socket and hands the edited struct
 * copy to the result plug. Execute needs the target first: it throws on an inactive target before
 * the height socket is consulted.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings), typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentHeight", functionSignature = "AgentHeight_Set")]
	public class GlyphNavMeshBuildSettingsAgentHeight : GlyphOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
		public GlyphDataPlug result;

		public float local_agentHeight;

		[GlyphDataSocket(typeof(float), true, "agentHeight", "local_agentHeight")]
		public GlyphDataSocket agentHeightSocket;

		/// <summary>
		/// Returns what GlyphOp's Execute returns, so the outgoing execution plugs are decided
		/// there, after the write.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();

			if ( agentHeightSocket.isItemActive )
			{
				local_agentHeight = agentHeightSocket.GetData<float>();
			}
			// Example: with the socket inactive and local_agentHeight at 2, the height becomes 2,
			// whatever the incoming settings held.
			_refTarget.agentHeight = local_agentHeight;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "agentHeight\r\n\r\nThe height of the agent for baking in world units.\r\n\r\n";
		}
	}
}
