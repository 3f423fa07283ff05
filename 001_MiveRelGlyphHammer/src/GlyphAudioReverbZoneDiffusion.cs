/*
 * Sets diffusion on an AudioReverbZone when the node executes, taking the value from
 * diffusionSocket if it is active and from local_diffusion otherwise.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/Diffusion", functionSignature = "Diffusion_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneDiffusion : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_diffusion;
		/// <summary>
		/// The string "local_diffusion" names the fallback field, and renaming the field does not
		/// update this string.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "diffusion", "local_diffusion", false, true, false)]
		public GlyphDataSocket diffusionSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The zone is checked first, so a missing target throws GlyphInvalidDataException
			// before anything is read or written.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			if (diffusionSocket.isItemActive) { local_diffusion = diffusionSocket.GetData<float>(); }
			_refTarget.diffusion = local_diffusion;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "diffusion\r\n\r\nValue that controls the echo density in the late reverberation decay.\r\n\r\n"; ;
		}

		#endregion
	}
}
