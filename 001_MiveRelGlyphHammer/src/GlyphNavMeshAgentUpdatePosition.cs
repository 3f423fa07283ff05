/*
 * Switches whether a NavMeshAgent synchronizes its transform position, as an executable graph
 * node. Execute requires an active agent socket and throws GlyphInvalidDataException otherwise. It
 * then takes the flag from its socket if active, assigns it to updatePosition, and returns the
 * base GlyphOp.Execute plugs.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent), typeof(bool)})]
	[GlyphNode("Navigation/NavMeshAgent/UpdatePosition", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "UpdatePosition_Set")]
	public class GlyphNavMeshAgentUpdatePosition : GlyphOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Reused when the flag socket is inactive. It starts false unless assigned, so such a run
		// disables position syncing even though the agent's own default is true.
		public bool local_updatePosition;

		[GlyphDataSocket(typeof(bool), true, "updatePosition", "local_updatePosition", false, true, false)]
		public GlyphDataSocket updatePositionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (updatePositionSocket.isItemActive) {
				local_updatePosition = updatePositionSocket.GetData<bool>();
			}

			_refTarget.updatePosition = local_updatePosition;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"updatePosition

Gets or sets whether the transform position is synchronized with the simulated agent position. The default value is true.

";
		}

	}
}
