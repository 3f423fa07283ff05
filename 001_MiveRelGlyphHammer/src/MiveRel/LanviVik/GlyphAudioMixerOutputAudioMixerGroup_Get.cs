/*
 * Exposes an AudioMixer's outputAudioMixerGroup as an output value. outputAudioMixerGroup_GetData,
 * named in the plug attribute, re-reads the mixer from _refTargetSocket on each call and returns
 * its current routing group.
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
		typeof(AudioMixerGroup)
	})]
	[GlyphNode("Audio/AudioMixer/OutputAudioMixerGroup", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OutputAudioMixerGroup_Get")]
	public class GlyphAudioMixerOutputAudioMixerGroup_Get : GlyphNoOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(AudioMixerGroup), "outputAudioMixerGroup_GetData", true, "outputAudioMixerGroup", false, false)]
		public GlyphDataPlug outputAudioMixerGroupPlug;

		public object outputAudioMixerGroup_GetData()
		{
			// An inactive mixer socket throws GlyphInvalidDataException; there is no stored
			// fallback for the target.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			// Read at call time, so it shows the mixer's current group.
			return _refTarget.outputAudioMixerGroup;
		}

		public override string GetTooltip()
		{
			return "outputAudioMixerGroup\r\n\r\nRouting target.\r\n\r\n";
		}
	}
}
