/*
 * Sets an Animator's recorderStopTime on execution, taking the Animator from the priority socket
 * and the time from recorderStopTimeSocket if active, else from local_recorderStopTime.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(float))]
	[GlyphNode("Animation/Animator/RecorderStopTime", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RecorderStopTime_Set")]
	public class GlyphAnimatorRecorderStopTime : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Written to the Animator on every run; an active socket overwrites it first, and that
		/// value stays for later runs with the socket inactive.
		/// </summary>
		public float local_recorderStopTime;

		[GlyphDataSocket(typeof(float), true, "recorderStopTime", nameof(local_recorderStopTime))]
		public GlyphDataSocket recorderStopTimeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// The socket wins over the field: a socket giving 4.0 with the field at 2.0 writes 4.0
			// and leaves the field at 4.0.
			if (recorderStopTimeSocket.isItemActive) { local_recorderStopTime = recorderStopTimeSocket.GetData<float>(); }
			
			_refTarget.recorderStopTime = local_recorderStopTime;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "recorderStopTime\r\n\r\nEnd time of the recorded clip relative to when StartRecording was called.\r\n\r\n";
		}
	}
}
