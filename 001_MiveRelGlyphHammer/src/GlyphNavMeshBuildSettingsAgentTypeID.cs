/*
 * Assigns agentTypeID on a NavMeshBuildSettings from the target socket and exposes the changed
 * copy on the result plug; the id comes from its int socket when that is active, otherwise from
 * the stored local value.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings), typeof(int) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentTypeID", functionSignature = "AgentTypeID_Set")]
	public class GlyphNavMeshBuildSettingsAgentTypeID : GlyphOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Downstream nodes must read this plug to get the new id, because _refTarget is a separate
		/// struct copy.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
		public GlyphDataPlug result;

		public int local_agentTypeID;

		[GlyphDataSocket(typeof(int), true, "agentTypeID", "local_agentTypeID")]
		public GlyphDataSocket agentTypeIDSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// An inactive target throws before this line, so the id socket is never checked
			// without a target.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();

			if ( agentTypeIDSocket.isItemActive )
			{
				local_agentTypeID = agentTypeIDSocket.GetData<int>();
			}
			// If the socket is unwired and the id was never set, the id written is 0.
			_refTarget.agentTypeID = local_agentTypeID;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "agentTypeID\r\n\r\nThe agent type ID the NavMesh will be baked for.\r\n\r\n";
		}
	}
}
