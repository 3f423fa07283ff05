/*
 * Reads an AudioReverbZone's LFReference on demand and offers it as a float plug.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/LFReference", functionSignature = "LFReference_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAudioReverbZoneLFReference_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "LFReference_GetData", true, "LFReference", false, false)]
		public GlyphDataPlug LFReferencePlug;

		#endregion

		#region Datas

		/// <summary>
		/// Each call gets the zone again and stores it in _refTarget before reading, so the result
		/// comes from the zone the socket supplies at that moment; an inactive socket throws
		/// GlyphInvalidDataException.
		/// </summary>
		public object LFReference_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.LFReference;
		}

		public override string GetTooltip()
		{
			return "LFReference\r\n\r\nReference low frequency (hz).\r\n\r\n"; ;
		}

		#endregion
	}
}
