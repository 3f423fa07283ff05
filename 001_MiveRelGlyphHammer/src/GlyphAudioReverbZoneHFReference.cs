/*
 * Assigns HFReference on an AudioReverbZone: Execute needs an active zone socket and throws
 * GlyphInvalidDataException if it is not, then writes either the socket's float or the stored
 * local_HFReference.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/HFReference", functionSignature = "HFReference_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneHFReference : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_HFReference;
		[GlyphDataSocket(typeof(float), true, "HFReference", "local_HFReference", false, true, false)]
		public GlyphDataSocket HFReferenceSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			// The read value is stored in local_HFReference, so it stays as the fallback for later
			// runs with the socket inactive; for example, 5000 read once is written again next
			// time.
			if (HFReferenceSocket.isItemActive) { local_HFReference = HFReferenceSocket.GetData<float>(); }
			_refTarget.HFReference = local_HFReference;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "HFReference\r\n\r\nReference high frequency (hz).\r\n\r\n"; ;
		}

		#endregion
	}
}
