/*
 * Exposes an Animator's recorder mode as a data output. The plug names recorderMode_GetData, which
 * takes the Animator from the socket each time it is read and returns that Animator's current
 * mode.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator))]
	[GlyphSupportsSocket(typeof(AnimatorRecorderMode))]
	[GlyphNode("Animation/Animator/RecorderMode", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RecorderMode_Get")]
	public class GlyphAnimatorRecorderMode_Get : GlyphNoOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The getDataName string matches the method below by name, so the two must change
		/// together.
		/// </summary>
		[GlyphDataPlug(typeof(AnimatorRecorderMode), getDataName: "recorderMode_GetData", label: "recorderMode")]
		public GlyphDataPlug recorderModePlug;

		public object recorderMode_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// The enum value is boxed into the object return.
			return _refTarget.recorderMode;
		}

		public override string GetTooltip()
		{
			return "recorderMode\r\n\r\nGets the mode of the Animator recorder.\r\n\r\n";
		}
	}
}
