/*
 * Applies an AudioReverbPreset enum value to an AudioReverbZone when the node executes, taking it
 * from reverbPresetSocket if that socket is active or from local_reverbPreset otherwise.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/ReverbPreset", functionSignature = "ReverbPreset_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(AudioReverbPreset))]
	public class GlyphAudioReverbZoneReverbPreset : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public AudioReverbPreset local_reverbPreset;
		[GlyphDataSocket(typeof(AudioReverbPreset), true, "reverbPreset", "local_reverbPreset", false, true, false)]
		public GlyphDataSocket reverbPresetSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The zone check runs first, so a missing zone throws GlyphInvalidDataException before
			// the preset socket is read.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			// Reads with the same enum type the socket attribute declares, and a read value also
			// replaces the stored fallback for later runs.
			if (reverbPresetSocket.isItemActive) { local_reverbPreset = reverbPresetSocket.GetData<AudioReverbPreset>(); }
			_refTarget.reverbPreset = local_reverbPreset;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "reverbPreset\r\n\r\nSet/Get reverb preset properties.\r\n\r\n"; ;
		}

		#endregion
	}
}
