/*
 * Reads the reverbPreset enum from an AudioReverbZone and offers it on reverbPresetPlug, typed as
 * AudioReverbPreset.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/ReverbPreset", functionSignature = "ReverbPreset_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(AudioReverbPreset))]
	public class GlyphAudioReverbZoneReverbPreset_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(AudioReverbPreset), "reverbPreset_GetData", true, "reverbPreset", false, false)]
		public GlyphDataPlug reverbPresetPlug;

		#endregion

		#region Datas

		/// <summary>
		/// Throws GlyphInvalidDataException if the zone socket is inactive; otherwise it fetches
		/// the zone again, stores it in _refTarget, and returns its preset boxed as object, which
		/// has to be cast back to AudioReverbPreset to be used as the enum.
		/// </summary>
		public object reverbPreset_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.reverbPreset;
		}

		public override string GetTooltip()
		{
			return "reverbPreset\r\n\r\nSet/Get reverb preset properties.\r\n\r\n"; ;
		}

		#endregion
	}
}
