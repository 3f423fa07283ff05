/*
 * Graph node that sets highlightedTrigger on a UnityEngine.UI.AnimationTriggers object. The target
 * must come through its socket. The string comes from a connected socket, or else from the value
 * stored on the node, and is assigned before control passes to GlyphOp.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UI.AnimationTriggers), typeof(string))]
	[GlyphNode("UI/AnimationTriggers/HighlightedTrigger", functionSignature = "HighlightedTrigger_Set")]
	public class GlyphAnimationTriggersHighlightedTrigger : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// Overwritten at the start of each Execute with the object from the socket.
		/// </summary>
		public UnityEngine.UI.AnimationTriggers _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UI.AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// local_variable
		public string local_highlightedTrigger;
		// Local value stored inside node
		[GlyphDataSocket(typeof(string), true, "highlightedTrigger", "local_highlightedTrigger", false, true, false)]
		public GlyphDataSocket highlightedTriggerSocket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without a target the node throws GlyphInvalidDataException, and no trigger name is
			// changed.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.AnimationTriggers>();
			// Only an active socket replaces the stored string; otherwise the last stored value is
			// written.
			if (highlightedTriggerSocket.isItemActive)
				local_highlightedTrigger = highlightedTriggerSocket.GetData<string>();
			// AnimationTriggers is a class, so this changes the object that every other holder of
			// the reference sees.
			_refTarget.highlightedTrigger = local_highlightedTrigger;
			return base.Execute(addl);
		}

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
