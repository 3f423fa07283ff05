/*
 * Graph node that exposes the disabledTrigger string of a UnityEngine.UI.AnimationTriggers object
 * as a data output. It has no execution step of its own; the value is read whenever the plug's
 * data method is called.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UI.AnimationTriggers))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("UI/AnimationTriggers/DisabledTrigger", functionSignature = "DisabledTrigger_Get")]
	public class GlyphAnimationTriggersDisabledTrigger_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UI.AnimationTriggers _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UI.AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(string), label: "disabledTrigger", getDataName: "disabledTrigger_GetData")]
		public GlyphDataPlug disabledTriggerPlug;

		/// <summary>
		/// Re-reads the target on each call, so the result matches the object at that moment. An
		/// inactive target socket throws GlyphInvalidDataException. The plug's getDataName matches
		/// this method's name.
		/// </summary>
		public object disabledTrigger_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.AnimationTriggers>();
			return _refTarget.disabledTrigger;
		}
		#endregion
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
