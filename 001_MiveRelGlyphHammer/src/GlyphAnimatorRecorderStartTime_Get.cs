/*
 * Exposes an Animator's recorderStartTime as a float output, read fresh from the socketed Animator
 * on each request through recorderStartTime_GetData.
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
	[GlyphNode("Animation/Animator/RecorderStartTime", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RecorderStartTime_Get")]
	public class GlyphAnimatorRecorderStartTime_Get : GlyphNoOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), getDataName: "recorderStartTime_GetData", label: "recorderStartTime")]
		public GlyphDataPlug recorderStartTimePlug;

		public object recorderStartTime_GetData()
		{
			// Reading the plug with no active Animator socket throws GlyphInvalidDataException
			// instead of yielding a default.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// The float is boxed into the object return, and the Animator fetched is also kept in
			// _refTarget.
			return _refTarget.recorderStartTime;
		}

		public override string GetTooltip()
		{
			return "recorderStartTime\r\n\r\nStart time of the first frame of the buffer relative to the frame at which StartRecording was called.\r\n\r\n";
		}
	}
}
