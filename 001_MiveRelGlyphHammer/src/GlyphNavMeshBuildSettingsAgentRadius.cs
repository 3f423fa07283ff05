/*
 * Overwrites agentRadius in a NavMeshBuildSettings drawn from the target socket and offers the
 * result as a new struct value on the result plug, leaving the upstream settings unchanged.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// agentRadius
	///
	/// The radius of the agent for baking in world units.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings), typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentRadius", functionSignature = "AgentRadius_Set")]
	public class GlyphNavMeshBuildSettingsAgentRadius : GlyphOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
		public GlyphDataPlug result;

		/// <summary>
		/// Holds the radius between runs; the socket replaces it only while active, otherwise
		/// Execute reuses it.
		/// </summary>
		public float local_agentRadius;

		[GlyphDataSocket(typeof(float), true, "agentRadius", "local_agentRadius")]
		public GlyphDataSocket agentRadiusSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();

			if ( agentRadiusSocket.isItemActive )
			{
				local_agentRadius = agentRadiusSocket.GetData<float>();
			}
			// Example: a first run with the socket inactive sets the radius to 0, since the float
			// starts at 0 unless set elsewhere.
			_refTarget.agentRadius = local_agentRadius;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "agentRadius\r\n\r\nThe radius of the agent for baking in world units.\r\n\r\n";
		}
	}
}
