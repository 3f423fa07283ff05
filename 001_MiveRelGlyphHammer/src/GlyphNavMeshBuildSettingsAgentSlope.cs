/*
 * Sets agentSlope, in degrees, on a NavMeshBuildSettings copy taken from the target socket and
 * publishes that copy on the result plug. The slope comes from its socket when that is active,
 * otherwise from local_agentSlope kept from before.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings), typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentSlope", functionSignature = "AgentSlope_Set")]
	public class GlyphNavMeshBuildSettingsAgentSlope : GlyphOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
		public GlyphDataPlug result;

		public float local_agentSlope;

		[GlyphDataSocket(typeof(float), true, "agentSlope", "local_agentSlope")]
		public GlyphDataSocket agentSlopeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The target is fetched before the slope, so a missing target aborts the node with no
			// change to local_agentSlope.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();

			if ( agentSlopeSocket.isItemActive )
			{
				local_agentSlope = agentSlopeSocket.GetData<float>();
			}
			// Example: a slope socket sending 45 sets 45 and stores it, so a later unwired run
			// also writes 45.
			_refTarget.agentSlope = local_agentSlope;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "agentSlope\r\n\r\nThe maximum slope angle which is walkable (angle in degrees).\r\n\r\n";
		}
	}
}
