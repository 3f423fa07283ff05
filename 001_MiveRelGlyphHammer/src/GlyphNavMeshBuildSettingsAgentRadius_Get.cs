/*
 * Returns the agentRadius of the NavMeshBuildSettings on the target socket whenever its float plug
 * is read, through agentRadius_GetData, whose name the plug attribute gives as a string.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/AgentRadius", functionSignature = "AgentRadius_Get")]
	public class GlyphNavMeshBuildSettingsAgentRadius_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(float), "agentRadius_GetData", true, "agentRadius")]
		public GlyphDataPlug agentRadiusPlug;

		public object agentRadius_GetData()
		{
			// No value is returned without a target; the inactive socket is passed to the
			// exception.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			// The float is boxed into the object return.
			return _refTarget.agentRadius;
		}

		public override string GetTooltip()
		{
			return "agentRadius\r\n\r\nThe radius of the agent for baking in world units.\r\n\r\n";
		}
	}
}
