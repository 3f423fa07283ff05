/*
 * Resets an Animator trigger by integer id: Execute takes the Animator from its socket and the id
 * from idSocket if active, else from local_id, then calls ResetTrigger.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(int))]
	[GlyphNode("Animation/Animator/ResetTrigger", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "ResetTrigger (id)")]
	public class GlyphAnimatorResetTrigger_1 : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Parameter id, such as one from Animator.StringToHash; socket input overwrites it and
		/// persists across runs.
		/// </summary>
		public int local_id;

		[GlyphDataSocket(typeof(int), true, "id", nameof(local_id))]
		public GlyphDataSocket idSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (idSocket.isItemActive) { local_id = idSocket.GetData<int>(); }
			
			// This is the same call as the string-named node, but it is keyed by id, so no name
			// string is passed.
			_refTarget.ResetTrigger(local_id);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.ResetTrigger(Int id)\r\n\r\nSee IAnimatorControllerPlayable.ResetTrigger.\r\n\r\nname\r\nid\r\n";
		}
	}
}
