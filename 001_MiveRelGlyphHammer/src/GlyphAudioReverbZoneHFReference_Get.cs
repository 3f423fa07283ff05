/*
 * Provides the zone's current HFReference as a float through HFReferencePlug, whose attribute
 * names HFReference_GetData as its source method.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/HFReference", functionSignature = "HFReference_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAudioReverbZoneHFReference_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "HFReference_GetData", true, "HFReference", false, false)]
		public GlyphDataPlug HFReferencePlug;

		#endregion

		#region Datas

		public object HFReference_GetData()
		{
			// With no active zone socket this throws instead of returning a default, so no value
			// is returned.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			// The float is boxed to object here.
			return _refTarget.HFReference;
		}

		public override string GetTooltip()
		{
			return "HFReference\r\n\r\nReference high frequency (hz).\r\n\r\n"; ;
		}

		#endregion
	}
}
