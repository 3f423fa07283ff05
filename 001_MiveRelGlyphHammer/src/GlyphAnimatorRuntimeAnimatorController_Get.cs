/*
 * Outputs the RuntimeAnimatorController currently on an Animator;
 * runtimeAnimatorController_GetData fetches the Animator from its socket on each read and returns
 * its controller.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator))]
	[GlyphSupportsSocket(typeof(RuntimeAnimatorController))]
	[GlyphNode("Animation/Animator/RuntimeAnimatorController", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RuntimeAnimatorController_Get")]
	public class GlyphAnimatorRuntimeAnimatorController_Get : GlyphNoOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The getDataName string must stay equal to the name of the method below.
		/// </summary>
		[GlyphDataPlug(typeof(RuntimeAnimatorController), getDataName: "runtimeAnimatorController_GetData", label: "runtimeAnimatorController")]
		public GlyphDataPlug runtimeAnimatorControllerPlug;

		public object runtimeAnimatorController_GetData()
		{
			// A missing Animator throws; a present Animator with no controller returns null
			// instead.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// The Animator read here is also stored in _refTarget, replacing any earlier one.
			return _refTarget.runtimeAnimatorController;
		}

		public override string GetTooltip()
		{
			return "runtimeAnimatorController\r\n\r\nThe runtime representation of AnimatorController that controls the Animator.\r\n\r\n";
		}
	}
}
