/*
 * Exposes an AudioMixer's updateMode, the time mode its snapshot transitions use, as an
 * AudioMixerUpdateMode output. updateMode_GetData, named in the plug attribute, fetches the mixer
 * from its socket on each call and returns the current mode; only reading is offered here.
 */
using System;
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(AudioMixer)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(AudioMixerUpdateMode)
	})]
	[GlyphNode("Audio/AudioMixer/UpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateMode_Get")]
	public class GlyphAudioMixerUpdateMode_Get : GlyphNoOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(AudioMixerUpdateMode), "updateMode_GetData", true, "updateMode", false, false)]
		public GlyphDataPlug updateModePlug;

		public object updateMode_GetData()
		{
			// Throws GlyphInvalidDataException when the mixer socket is inactive, instead of
			// returning a default mode.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			return _refTarget.updateMode;
		}

		public override string GetTooltip()
		{
			return "updateMode\r\n\r\nHow time should progress for this AudioMixer. Used during Snapshot transitions.\r\n\r\n";
		}
	}
}
