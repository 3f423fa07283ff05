/*
 * Writes a float to the static AudioListener.volume, which affects the whole game rather than one
 * object. Execute reads the value, applies it, then returns whatever the base GlyphOp execution
 * yields.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(float)
	})]
	[GlyphNode("Audio/AudioListener/Volume", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Volume_Set")]
	public class GlyphAudioListenerVolume : GlyphOp
	{
		public float local_volume;
		[GlyphDataSocket(typeof(float), true, "volume", "local_volume", false, true, false)]
		public GlyphDataSocket volumeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (volumeSocket.isItemActive)
			{
				// An inactive socket leaves the last stored or edited local_volume in use.
				local_volume = volumeSocket.GetData<float>();
			}
			
			AudioListener.volume = local_volume;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "volume\r\n\r\nControls the game sound volume (0.0 to 1.0).\r\n\r\n";
		}
	}
}
