/*
 * Writes maxDistance onto an AudioReverbZone: the zone must come through an active socket, and the
 * distance comes from maxDistanceSocket when that is active or from local_maxDistance otherwise.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/MaxDistance", functionSignature = "MaxDistance_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneMaxDistance : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// A float field starts at 0, not the 15 quoted in the tooltip, so until a value is read or
		/// assigned, an inactive socket makes Execute write 0 to the zone.
		/// </summary>
		public float local_maxDistance;
		[GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
		public GlyphDataSocket maxDistanceSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			if (maxDistanceSocket.isItemActive) { local_maxDistance = maxDistanceSocket.GetData<float>(); }
			_refTarget.maxDistance = local_maxDistance;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "maxDistance\r\n\r\nThe distance from the centerpoint that the reverb will not have any effect. Default = 15.0.\r\n\r\n"; ;
		}

		#endregion
	}
}
