/*
 * Graph node that assigns normalTrigger on a UnityEngine.UI.AnimationTriggers object. When Execute
 * runs, it requires a target from its socket. It uses the socket's string if that socket is
 * active, or else the value held on the node, and then hands off to GlyphOp.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UI.AnimationTriggers), typeof(string))]
	[GlyphNode("UI/AnimationTriggers/NormalTrigger", functionSignature = "NormalTrigger_Set")]
	public class GlyphAnimationTriggersNormalTrigger : GlyphOp
	{
		#region Internal Data-Structures
		public UnityEngine.UI.AnimationTriggers _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UI.AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// local_variable
		public string local_normalTrigger;
		// Local value stored inside node
		[GlyphDataSocket(typeof(string), true, "normalTrigger", "local_normalTrigger", false, true, false)]
		public GlyphDataSocket normalTriggerSocket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target socket is required; an inactive one throws GlyphInvalidDataException and
			// nothing is set.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.AnimationTriggers>();
			// If the string socket is inactive, local_normalTrigger keeps whatever it last held
			// and that is what gets assigned.
			if (normalTriggerSocket.isItemActive)
				local_normalTrigger = normalTriggerSocket.GetData<string>();
			_refTarget.normalTrigger = local_normalTrigger;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			// Hover text is the property name, a blank line, the description and two trailing line
			// breaks.
			string ret = "normalTrigger";
			ret += "\r\n";
			ret += "\r\nTrigger to send to animator when entering normal state.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}
