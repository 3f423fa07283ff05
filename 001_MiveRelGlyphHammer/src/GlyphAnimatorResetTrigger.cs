/*
 * Resets an Animator trigger by string name as a graph step; the name comes from nameSocket when
 * active and otherwise from local_name, and the base Execute result is returned.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(string))]
	[GlyphNode("Animation/Animator/ResetTrigger", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "ResetTrigger (name)")]
	public class GlyphAnimatorResetTrigger : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Trigger name sent to ResetTrigger; a value read from the socket replaces it and is kept
		/// for later runs.
		/// </summary>
		public string local_name;

		[GlyphDataSocket(typeof(string), true, "name", nameof(local_name))]
		public GlyphDataSocket nameSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
			
			// This overload matches by parameter name; GlyphAnimatorResetTrigger_1 uses the
			// integer id form.
			_refTarget.ResetTrigger(local_name);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.ResetTrigger(String name)\r\n\r\nSee IAnimatorControllerPlayable.ResetTrigger.\r\n\r\nname\r\nid\r\n";
		}
	}
}
