/*
 * Provides an Animator's recorderStopTime as a float output; each read of the plug calls
 * recorderStopTime_GetData, which fetches the Animator from its socket and returns the property.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Animation/Animator/RecorderStopTime", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RecorderStopTime_Get")]
	public class GlyphAnimatorRecorderStopTime_Get : GlyphNoOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Tied to the method below by a name string, not a compile-time reference, so renaming
		/// needs both updated.
		/// </summary>
		[GlyphDataPlug(typeof(float), getDataName: "recorderStopTime_GetData", label: "recorderStopTime")]
		public GlyphDataPlug recorderStopTimePlug;

		public object recorderStopTime_GetData()
		{
			// Throws, rather than returning null, when the Animator socket is inactive.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			return _refTarget.recorderStopTime;
		}

		public override string GetTooltip()
		{
			return "recorderStopTime\r\n\r\nEnd time of the recorded clip relative to when StartRecording was called.\r\n\r\n";
		}
	}
}
