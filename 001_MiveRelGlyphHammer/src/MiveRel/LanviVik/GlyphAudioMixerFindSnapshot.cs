/*
 * Looks up an AudioMixerSnapshot by name with AudioMixer.FindSnapshot. Execute throws
 * GlyphInvalidDataException when the mixer socket is inactive. Otherwise it takes the name from
 * nameSocket or keeps local_name, stores the found snapshot in retValue and continues via
 * base.Execute. ResultGetData returns that stored snapshot to the output plug.
 */
using System;
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(AudioMixer),
		typeof(string)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(AudioMixerSnapshot)
	})]
	[GlyphNode("Audio/AudioMixer/FindSnapshot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindSnapshot (name)")]
	public class GlyphAudioMixerFindSnapshot : GlyphOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		public AudioMixerSnapshot retValue;
		[GlyphDataPlug(typeof(AudioMixerSnapshot), "ResultGetData", true, "AudioMixerSnapshot", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			if (nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}

			// The name must match exactly, unlike the substring search used by FindMatchingGroups.
			retValue = _refTarget.FindSnapshot(local_name);
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			// Returns the snapshot from the last Execute, not a fresh lookup.
			return retValue;
		}

		public override string GetTooltip()
		{
			return "AudioMixerSnapshot AudioMixer.FindSnapshot(String name)\r\n\r\nThe name must be an exact match.\r\n\r\nnameName of snapshot object to be returned.\r\nThe snapshot identified by the name.\r\n";
		}

	}
}
