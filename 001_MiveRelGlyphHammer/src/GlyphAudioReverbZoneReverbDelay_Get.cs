/*
 * Exposes the reverbDelay of an AudioReverbZone as a float plug fed by reverbDelay_GetData.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/ReverbDelay", functionSignature = "ReverbDelay_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAudioReverbZoneReverbDelay_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "reverbDelay_GetData", true, "reverbDelay", false, false)]
		public GlyphDataPlug reverbDelayPlug;

		#endregion

		#region Datas

		/// <summary>
		/// Each call checks the zone socket and throws GlyphInvalidDataException if it is inactive,
		/// then fetches the zone into _refTarget and returns its reverbDelay boxed as object, so
		/// the value is current at the time of the call.
		/// </summary>
		public object reverbDelay_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.reverbDelay;
		}

		public override string GetTooltip()
		{
			return "reverbDelay\r\n\r\nLate reverberation delay time relative to initial reflection.\r\n\r\n"; ;
		}

		#endregion
	}
}
