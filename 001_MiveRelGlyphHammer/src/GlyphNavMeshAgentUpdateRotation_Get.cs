/*
 * Returns a NavMeshAgent's updateRotation flag as a bool data output. The value comes from
 * updateRotation_GetData, the method named in the plug attribute. It gets the agent from its
 * socket each time and fails with GlyphInvalidDataException when that socket is inactive.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent)})]
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNode("Navigation/NavMeshAgent/UpdateRotation", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "UpdateRotation_Get")]
	public class GlyphNavMeshAgentUpdateRotation_Get : GlyphNoOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "updateRotation_GetData", true, "updateRotation", false, false)]
		public GlyphDataPlug updateRotationPlug;

		public object updateRotation_GetData()
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			// Read live from the agent, so two calls can differ if the flag was changed between
			// them.
			return _refTarget.updateRotation;
		}

		public override string GetTooltip()
		{
			return @"updateRotation

Should the agent update the transform orientation?

";
		}

	}
}
