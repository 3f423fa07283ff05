/*
 * Exposes a NavMeshAgent's steering target as a Vector3 data output. The class has no Execute of
 * its own. The plug attribute names steeringTarget_GetData as the source, and that method gets the
 * agent from its socket on every call and returns the property boxed as object.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshAgent)})]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3)})]
	[GlyphNode("Navigation/NavMeshAgent/SteeringTarget", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "SteeringTarget_Get")]
	public class GlyphNavMeshAgentSteeringTarget_Get : GlyphNoOp
	{

		public UnityEngine.AI.NavMeshAgent _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector3), "steeringTarget_GetData", true, "steeringTarget", false, false)]
		public GlyphDataPlug steeringTargetPlug;

		public object steeringTarget_GetData()
		{
		
			// An inactive agent socket throws GlyphInvalidDataException instead of falling back to
			// the _refTarget left by an earlier call.
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			return _refTarget.steeringTarget;
		}

		public override string GetTooltip()
		{
			return @"steeringTarget

Get the current steering target along the path. (Read Only)

";
		}

	}
}
