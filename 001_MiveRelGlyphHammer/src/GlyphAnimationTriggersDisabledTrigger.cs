/*
 * Graph node that writes the disabledTrigger string of a UnityEngine.UI.AnimationTriggers object
 * when it runs. Execute pulls the target from its required socket. It takes the string from its
 * own socket, or from the value kept on the node when that socket is inactive, and then assigns
 * it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UI.AnimationTriggers), typeof(string))]
	[GlyphNode("UI/AnimationTriggers/DisabledTrigger", functionSignature = "DisabledTrigger_Set")]
	public class GlyphAnimationTriggersDisabledTrigger : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// Filled again from the socket on every Execute, so it holds the target of the latest run.
		/// </summary>
		public UnityEngine.UI.AnimationTriggers _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UI.AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// local_variable
		public string local_disabledTrigger;
		// Local value stored inside node
		[GlyphDataSocket(typeof(string), true, "disabledTrigger", "local_disabledTrigger", false, true, false)]
		public GlyphDataSocket disabledTriggerSocket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing target stops the run with GlyphInvalidDataException before anything is
			// written.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.AnimationTriggers>();
			// An inactive socket leaves the field as it was, so a string delivered on an earlier
			// run is written again.
			if (disabledTriggerSocket.isItemActive)
				local_disabledTrigger = disabledTriggerSocket.GetData<string>();
			_refTarget.disabledTrigger = local_disabledTrigger;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			string ret = "disabledTrigger";
			ret += "\r\n";
			ret += "\r\nTrigger to send to animator when entering disabled state.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}
