/*
 * Writes an exposed AudioMixer parameter with SetFloat and reports success. Execute requires an
 * active mixer socket and takes name and value each from its own socket when active, or from
 * local_name and local_value otherwise. It stores SetFloat's bool in retValue and continues via
 * base.Execute. ResultGetData returns that stored bool, so the output reflects the last write.
 */
using System;
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(AudioMixer),
		typeof(string),
		typeof(float)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("Audio/AudioMixer/SetFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetFloat (name, value)")]
	public class GlyphAudioMixerSetFloat : GlyphOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		public float local_value;
		[GlyphDataSocket(typeof(float), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;
		public bool retValue;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			// The two inputs fall back independently; for example, a wired name with an unwired
			// value writes the stored local_value under the wired name.
			if (nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}

			if (valueSocket.isItemActive)
			{
				local_value = valueSocket.GetData<float>();
			}

			// False means the parameter was not found or snapshots are being edited; the node
			// still continues through base.Execute either way.
			retValue = _refTarget.SetFloat(local_name, local_value);
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool AudioMixer.SetFloat(String name, Float value)\r\n\r\nSets the value of the exposed parameter specified. When a parameter is exposed, it is not controlled by mixer snapshots and can therefore only be changed via this function.\r\n\r\nnameName of exposed parameter.\r\nvalueNew value of exposed parameter.\r\nReturns false if the exposed parameter was not found or snapshots are currently being edited.\r\n";
		}

	}
}
