/*
 * Exposes an AudioReverbZone's diffusion as a float data plug, read from the zone each time
 * diffusion_GetData is called.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/Diffusion", functionSignature = "Diffusion_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAudioReverbZoneDiffusion_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "diffusion_GetData", true, "diffusion", false, false)]
		public GlyphDataPlug diffusionPlug;

		#endregion

		#region Datas

		/// <summary>
		/// Gets the zone from the socket again on every call, so the value follows whatever zone
		/// the socket holds at that moment, and the float is boxed into the object return.
		/// </summary>
		public object diffusion_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.diffusion;
		}

		public override string GetTooltip()
		{
			return "diffusion\r\n\r\nValue that controls the echo density in the late reverberation decay.\r\n\r\n"; ;
		}

		#endregion
	}
}
