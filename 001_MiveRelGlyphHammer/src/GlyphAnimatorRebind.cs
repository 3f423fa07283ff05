/*
 * Rebinds an Animator as a graph step: Execute takes the Animator from its priority socket, calls
 * Rebind on it, and returns what the base Execute returns.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator))]
	[GlyphNode("Animation/Animator/Rebind", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "Rebind ()")]
	public class GlyphAnimatorRebind : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive Animator socket is an error, not a skip, so the node throws before
			// touching any Animator.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			_refTarget.Rebind();
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.Rebind()\r\n\r\nRebind all the animated properties and mesh data with the Animator.\r\n\r\n";
		}
	}
}
