/*
 * Assigns minDistance on an AudioReverbZone when executed, preferring the value on
 * minDistanceSocket and falling back to the stored local_minDistance.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/MinDistance", functionSignature = "MinDistance_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneMinDistance : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_minDistance;
		[GlyphDataSocket(typeof(float), true, "minDistance", "local_minDistance", false, true, false)]
		public GlyphDataSocket minDistanceSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The check comes before any read, so an unconnected zone throws
			// GlyphInvalidDataException and the value socket is never touched.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			// Reading the socket also updates local_minDistance; with the socket inactive, the
			// field's default of 0, not the tooltip's 10, is written unless the field was set
			// earlier.
			if (minDistanceSocket.isItemActive) { local_minDistance = minDistanceSocket.GetData<float>(); }
			_refTarget.minDistance = local_minDistance;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "minDistance\r\n\r\nThe distance from the centerpoint that the reverb will have full effect at. Default = 10.0.\r\n\r\n"; ;
		}

		#endregion
	}
}
