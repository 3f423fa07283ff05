/*
 * Runs AudioMixer.FindMatchingGroups with a substring and publishes the matching groups. Execute
 * needs an active mixer socket and takes subPath from its socket when active, or keeps
 * local_subPath. It stores the returned AudioMixerGroup array in retValue, then calls
 * base.Execute. The result plug is read through ResultGetData, which returns the stored array
 * rather than searching again.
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
		typeof(AudioMixerGroup)
	})]
	[GlyphNode("Audio/AudioMixer/FindMatchingGroups", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindMatchingGroups (subPath)")]
	public class GlyphAudioMixerFindMatchingGroups : GlyphOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_subPath;
		[GlyphDataSocket(typeof(string), true, "subPath", "local_subPath", false, true, false)]
		public GlyphDataSocket subPathSocket;
		public AudioMixerGroup[] retValue;
		[GlyphDataPlug(typeof(AudioMixerGroup[]), "ResultGetData", true, "AudioMixerGroup", true, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			if (subPathSocket.isItemActive)
			{
				local_subPath = subPathSocket.GetData<string>();
			}

			// Matching is by substring of each group's path from the master group, so one subPath
			// can return several groups; the whole array goes to retValue.
			retValue = _refTarget.FindMatchingGroups(local_subPath);
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			// Returns the array reference stored by the last Execute directly, so every reader
			// shares that same array.
			return retValue;
		}

		public override string GetTooltip()
		{
			return "AudioMixerGroup[] AudioMixer.FindMatchingGroups(String subPath)\r\n\r\nConnected groups in the mixer form a path from the mixer's master group to the leaves. This path has the format \"Master GroupChild of Master GroupGrandchild of Master Group\", so to find the grandchild group in this example, a valid search string would be for instance \"randchi\" which would return exactly one group while \"hild\" or \"oup/\" would return 2 different groups.\r\n\r\nsubPathSub-string of the paths to be matched.\r\nGroups in the mixer whose paths match the specified search path.\r\n";
		}
	}
}
