/*
 * Graph node that reads normalTrigger from a UnityEngine.UI.AnimationTriggers object and offers it
 * on a string plug. The value is fetched fresh whenever that plug's data method is called.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UI.AnimationTriggers))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("UI/AnimationTriggers/NormalTrigger", functionSignature = "NormalTrigger_Get")]
	public class GlyphAnimationTriggersNormalTrigger_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UI.AnimationTriggers _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UI.AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(string), label: "normalTrigger", getDataName: "normalTrigger_GetData")]
		public GlyphDataPlug normalTriggerPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException when no target is connected. Otherwise it stores the
		/// target in _refTarget and returns its normalTrigger. The plug's getDataName refers to
		/// this method by name.
		/// </summary>
		public object normalTrigger_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.AnimationTriggers>();
			return _refTarget.normalTrigger;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "normalTrigger";
			ret += "\r\n";
			ret += "\r\nTrigger to send to animator when entering normal state.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}
