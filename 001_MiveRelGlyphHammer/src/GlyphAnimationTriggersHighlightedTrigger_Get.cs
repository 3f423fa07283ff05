/*
 * Graph node that outputs the highlightedTrigger string of a UnityEngine.UI.AnimationTriggers
 * object. Nothing is cached between reads; each request for the plug's data fetches the target and
 * returns the current value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UI.AnimationTriggers))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("UI/AnimationTriggers/HighlightedTrigger", functionSignature = "HighlightedTrigger_Get")]
	public class GlyphAnimationTriggersHighlightedTrigger_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UI.AnimationTriggers _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UI.AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(string), label: "highlightedTrigger", getDataName: "highlightedTrigger_GetData")]
		public GlyphDataPlug highlightedTriggerPlug;

		/// <summary>
		/// Each call takes the target from its socket and returns its highlightedTrigger. An
		/// inactive socket throws GlyphInvalidDataException. The name in the plug's getDataName
		/// must stay equal to this method's name.
		/// </summary>
		public object highlightedTrigger_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.AnimationTriggers>();
			return _refTarget.highlightedTrigger;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "highlightedTrigger";
			ret += "\r\n";
			ret += "\r\nTrigger to send to animator when entering highlighted state.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}
