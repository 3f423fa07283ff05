/*
 * Writes a density value onto an AudioReverbZone: Execute gets the zone from its socket, takes the
 * number from densitySocket when that socket is active or else keeps local_density, assigns it,
 * then returns what base.Execute returns.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/Density", functionSignature = "Density_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneDensity : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_density;
		[GlyphDataSocket(typeof(float), true, "density", "local_density", false, true, false)]
		public GlyphDataSocket densitySocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			// An inactive socket leaves the last stored value in place, so if one run read 0.5 and
			// the next run has the socket inactive, 0.5 is written again.
			if (densitySocket.isItemActive) { local_density = densitySocket.GetData<float>(); }
			_refTarget.density = local_density;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "density\r\n\r\nValue that controls the modal density in the late reverberation decay.\r\n\r\n"; ;
		}

		#endregion
	}
}
