/*
 * Reads an exposed AudioMixer parameter with GetFloat and publishes two outputs. Execute requires
 * an active mixer socket and takes the parameter name from nameSocket when active, or keeps
 * local_name. It then calls GetFloat, which writes the value into valueValue through its out
 * argument and returns whether the parameter exists. valueGetData and ResultGetData return those
 * two stored fields, so both outputs reflect the most recent Execute.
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
		typeof(float),
		typeof(bool)
	})]
	[GlyphNode("Audio/AudioMixer/GetFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetFloat (name, value)")]
	public class GlyphAudioMixerGetFloat : GlyphOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		// Written through GetFloat's out argument on every Execute; its meaning depends on
		// retValue, so read the value output together with the Boolean output.
		public float valueValue;
		[GlyphDataPlug(typeof(float), "valueGetData", true, "value", false, false)]
		public GlyphDataPlug valuePlug;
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

			// Per the API, before any SetFloat call and after ClearFloat, the value comes from the
			// current snapshot or snapshot transition.
			retValue = _refTarget.GetFloat(local_name, out valueValue);
			return base.Execute(addl);
		}

		public object valueGetData()
		{
			return valueValue;
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool AudioMixer.GetFloat(String name, Single& value)\r\n\r\nReturns the value of the exposed parameter specified. If the parameter doesn't exist the function returns false. Prior to calling SetFloat and after ClearFloat has been called on this parameter the value returned will be that of the current snapshot or snapshot transition.\r\n\r\nnameName of exposed parameter.\r\nvalueReturn value of exposed parameter.\r\nReturns false if the exposed parameter specified doesn't exist.\r\n";
		}

	}
}
