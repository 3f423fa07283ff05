/*
 * Writes agentClimb into a NavMeshBuildSettings struct supplied through the target socket and
 * republishes the modified copy on the result plug, since the source value itself is not changed.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings), typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentClimb", functionSignature = "AgentClimb_Set")]
	public class GlyphNavMeshBuildSettingsAgentClimb : GlyphOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Boxes _refTarget as it stands, so reading this plug before Execute yields settings this
		/// node has not edited.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
		public GlyphDataPlug result;

		public float local_agentClimb;

		[GlyphDataSocket(typeof(float), true, "agentClimb", "local_agentClimb")]
		public GlyphDataSocket agentClimbSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();

			if ( agentClimbSocket.isItemActive )
			{
				local_agentClimb = agentClimbSocket.GetData<float>();
			}
			// This is applied unconditionally: with the climb socket unwired and local_agentClimb
			// holding 0.4 from a previous run, agentClimb becomes 0.4; on a fresh node it becomes
			// 0.
			_refTarget.agentClimb = local_agentClimb;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "agentClimb\r\n\r\nThe maximum vertical step size an agent can take.\r\n\r\n";
		}
	}
}
