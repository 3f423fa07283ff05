/*
 * Offers the zone's reflectionsDelay as a float plug, read through reflectionsDelay_GetData, the
 * method named in the plug attribute.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/ReflectionsDelay", functionSignature = "ReflectionsDelay_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAudioReverbZoneReflectionsDelay_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "reflectionsDelay_GetData", true, "reflectionsDelay", false, false)]
		public GlyphDataPlug reflectionsDelayPlug;

		#endregion

		#region Datas

		/// <summary>
		/// Needs an active zone socket or it throws; the zone is fetched again and stored in
		/// _refTarget on each call, and the float is returned boxed as object.
		/// </summary>
		public object reflectionsDelay_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.reflectionsDelay;
		}

		public override string GetTooltip()
		{
			return "reflectionsDelay\r\n\r\nInitial reflection delay time.\r\n\r\n"; ;
		}

		#endregion
	}
}
