/*
 * Sets the outputAudioMixerGroup routing target of an AudioMixer. Execute throws
 * GlyphInvalidDataException when the mixer socket is inactive. It takes the group from its socket
 * when active or keeps local_outputAudioMixerGroup, assigns it to the mixer, then returns
 * base.Execute's result.
 */
using System;
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(AudioMixer),
		typeof(AudioMixerGroup)
	})]
	[GlyphNode("Audio/AudioMixer/OutputAudioMixerGroup", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OutputAudioMixerGroup_Set")]
	public class GlyphAudioMixerOutputAudioMixerGroup : GlyphOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public AudioMixerGroup local_outputAudioMixerGroup;
		[GlyphDataSocket(typeof(AudioMixerGroup), true, "outputAudioMixerGroup", null, false, true, false)]
		public GlyphDataSocket outputAudioMixerGroupSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			// The socket attribute passes null where the float inputs pass their field's name; the
			// code still falls back to local_outputAudioMixerGroup when the socket is inactive.
			if (outputAudioMixerGroupSocket.isItemActive)
			{
				local_outputAudioMixerGroup = outputAudioMixerGroupSocket.GetData<AudioMixerGroup>();
			}

			_refTarget.outputAudioMixerGroup = local_outputAudioMixerGroup;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "outputAudioMixerGroup\r\n\r\nRouting target.\r\n\r\n";
		}
	}
}
