/*
 * Sets LFReference on an AudioReverbZone when run, using LFReferenceSocket's float if that socket
 * is active and local_LFReference if not, then returns what base.Execute returns.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/LFReference", functionSignature = "LFReference_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneLFReference : GlyphOp
	{
		/// <summary>
		/// Rewritten from the socket on each Execute before use, so setting it directly has no
		/// effect.
		/// </summary>
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_LFReference;
		/// <summary>
		/// The fallback field is named here as the string "local_LFReference", which a field rename
		/// would not change.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "LFReference", "local_LFReference", false, true, false)]
		public GlyphDataSocket LFReferenceSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			if (LFReferenceSocket.isItemActive) { local_LFReference = LFReferenceSocket.GetData<float>(); }
			_refTarget.LFReference = local_LFReference;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "LFReference\r\n\r\nReference low frequency (hz).\r\n\r\n"; ;
		}

		#endregion
	}
}
