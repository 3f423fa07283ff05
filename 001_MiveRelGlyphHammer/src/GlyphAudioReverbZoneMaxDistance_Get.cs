/*
 * Supplies the current maxDistance of an AudioReverbZone as a float via maxDistancePlug, which its
 * attribute links to maxDistance_GetData by name.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/MaxDistance", functionSignature = "MaxDistance_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAudioReverbZoneMaxDistance_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "maxDistance_GetData", true, "maxDistance", false, false)]
		public GlyphDataPlug maxDistancePlug;

		#endregion

		#region Datas

		/// <summary>
		/// Throws GlyphInvalidDataException on an inactive zone socket; otherwise it fetches the
		/// zone on each call, stores it in _refTarget, and boxes its maxDistance as object.
		/// </summary>
		public object maxDistance_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.maxDistance;
		}

		public override string GetTooltip()
		{
			return "maxDistance\r\n\r\nThe distance from the centerpoint that the reverb will not have any effect. Default = 15.0.\r\n\r\n"; ;
		}

		#endregion
	}
}
