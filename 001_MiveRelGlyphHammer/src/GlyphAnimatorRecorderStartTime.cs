/*
 * Writes an Animator's recorderStartTime when the node executes: the Animator comes from its
 * socket, and the time comes from its own socket when that is active, otherwise from the stored
 * field.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(float))]
	[GlyphNode("Animation/Animator/RecorderStartTime", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RecorderStartTime_Set")]
	public class GlyphAnimatorRecorderStartTime : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Holds the last start time used; once the socket has fed it a value, a later run with the
		/// socket inactive reuses that value.
		/// </summary>
		public float local_recorderStartTime;

		[GlyphDataSocket(typeof(float), true, "recorderStartTime", nameof(local_recorderStartTime))]
		public GlyphDataSocket recorderStartTimeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (recorderStartTimeSocket.isItemActive) { local_recorderStartTime = recorderStartTimeSocket.GetData<float>(); }
			
			// For example, a run fed 1.5 writes 1.5 here, and so does each later unfed run.
			_refTarget.recorderStartTime = local_recorderStartTime;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "recorderStartTime\r\n\r\nStart time of the first frame of the buffer relative to the frame at which StartRecording was called.\r\n\r\n";
		}
	}
}
