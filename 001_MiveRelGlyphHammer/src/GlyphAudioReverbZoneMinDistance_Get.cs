/*
 * Reads minDistance from an AudioReverbZone and publishes it as a float through minDistancePlug.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/MinDistance", functionSignature = "MinDistance_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAudioReverbZoneMinDistance_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The string "minDistance_GetData" ties this plug to the method below by name, and a
		/// rename of the method would not update it.
		/// </summary>
		[GlyphDataPlug(typeof(float), "minDistance_GetData", true, "minDistance", false, false)]
		public GlyphDataPlug minDistancePlug;

		#endregion

		#region Datas

		/// <summary>
		/// Gets the zone again on every call, so no earlier reference is reused, and an inactive
		/// socket throws.
		/// </summary>
		public object minDistance_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.minDistance;
		}

		public override string GetTooltip()
		{
			return "minDistance\r\n\r\nThe distance from the centerpoint that the reverb will have full effect at. Default = 10.0.\r\n\r\n"; ;
		}

		#endregion
	}
}
