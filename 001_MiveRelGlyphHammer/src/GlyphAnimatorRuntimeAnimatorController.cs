/*
 * Assigns a RuntimeAnimatorController to an Animator on execution: the Animator comes from its
 * socket, and the controller comes from runtimeAnimatorControllerSocket when active, otherwise
 * from local_runtimeAnimatorController.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(RuntimeAnimatorController))]
	[GlyphNode("Animation/Animator/RuntimeAnimatorController", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RuntimeAnimatorController_Set")]
	public class GlyphAnimatorRuntimeAnimatorController : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Controller assigned each run. It keeps a socket-supplied controller for later runs, and
		/// if nothing has set it, whatever the field holds, possibly null, is assigned.
		/// </summary>
		public UnityEngine.RuntimeAnimatorController local_runtimeAnimatorController;

		/// <summary>
		/// Unlike the value sockets in the other set nodes here, this attribute is given no field
		/// name, though Execute still uses local_runtimeAnimatorController as the fallback.
		/// </summary>
		[GlyphDataSocket(typeof(RuntimeAnimatorController), true, "runtimeAnimatorController")]
		public GlyphDataSocket runtimeAnimatorControllerSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (runtimeAnimatorControllerSocket.isItemActive) { local_runtimeAnimatorController = runtimeAnimatorControllerSocket.GetData<RuntimeAnimatorController>(); }
			
			_refTarget.runtimeAnimatorController = local_runtimeAnimatorController;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "runtimeAnimatorController\r\n\r\nThe runtime representation of AnimatorController that controls the Animator.\r\n\r\n";
		}
	}
}
