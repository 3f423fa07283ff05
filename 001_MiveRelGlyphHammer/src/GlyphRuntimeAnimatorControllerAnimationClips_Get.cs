/*
 * Graph node that outputs the AnimationClip array of a RuntimeAnimatorController input through an
 * array-connector plug. animationClips_GetData runs whenever the plug is read: it requires the
 * controller socket, stores the controller in _refTarget and returns its animationClips.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(RuntimeAnimatorController) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(AnimationClip) })]
	[GlyphNode("Animation/RuntimeAnimatorController/AnimationClips", functionSignature = "AnimationClips_Get", width = 100)]
	public class GlyphRuntimeAnimatorControllerAnimationClips_Get : GlyphNoOp
	{
		public RuntimeAnimatorController _refTarget;
		[GlyphDataSocket(typeof(RuntimeAnimatorController), true, "RuntimeAnimatorController", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(AnimationClip), "animationClips_GetData", true, "animationClips", false, false, isArrayConnector = true)]
		public GlyphDataPlug animationClipsPlug;

		public object animationClips_GetData()
		{
			// An inactive controller socket throws GlyphInvalidDataException, so the getter never
			// returns a value without a controller.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<RuntimeAnimatorController>();
			
				return _refTarget.animationClips;
		}

		public override string GetTooltip() { return @"animationClips

Retrieves all AnimationClip used by the controller.

"; }
	}
}
