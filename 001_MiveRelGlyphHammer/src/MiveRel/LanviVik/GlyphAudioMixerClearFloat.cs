/*
 * Calls AudioMixer.ClearFloat on an exposed parameter. Execute requires an active mixer socket and
 * takes the parameter name from nameSocket when active, or reuses local_name. It stores the bool
 * result in retValue and continues through base.Execute. ResultGetData later hands that stored
 * bool to the Boolean output plug.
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
		typeof(bool)
	})]
	[GlyphNode("Audio/AudioMixer/ClearFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClearFloat (name)")]
	public class GlyphAudioMixerClearFloat : GlyphOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		// Holds the result of the most recent Execute; ResultGetData returns it without calling
		// the mixer again.
		public bool retValue;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			if (nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}

			// False means the name did not match an exposed parameter or the reset could not be
			// applied, as the API reports it.
			retValue = _refTarget.ClearFloat(local_name);
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool AudioMixer.ClearFloat(String name)\r\n\r\nResets an exposed parameter to its initial value.\r\n\r\nnameExposed parameter.\r\nReturns false if the parameter was not found or could not be set.\r\n";
		}
	}
}
