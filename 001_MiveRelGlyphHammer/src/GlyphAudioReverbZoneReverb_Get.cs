/*
 * Publishes an AudioReverbZone's reverb level as an int plug through reverb_GetData.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/Reverb", functionSignature = "Reverb_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(int))]
	public class GlyphAudioReverbZoneReverb_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "reverb_GetData", true, "reverb", false, false)]
		public GlyphDataPlug reverbPlug;

		#endregion

		#region Datas

		/// <summary>
		/// Each call checks the zone socket and throws GlyphInvalidDataException when it is
		/// inactive, then reads the zone again, so a change to the zone between calls is seen, and
		/// the int is returned boxed.
		/// </summary>
		public object reverb_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.reverb;
		}

		public override string GetTooltip()
		{
			return "reverb\r\n\r\nLate reverberation level relative to room effect.\r\n\r\n"; ;
		}

		#endregion
	}
}
