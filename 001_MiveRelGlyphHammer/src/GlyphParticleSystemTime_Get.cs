/*
 * Reads a ParticleSystem's playback position in seconds as a float output, pairing with the setter
 * node on the same path. time_GetData, named in the plug attribute, resolves the system from the
 * target socket on every call.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystem)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(float)
	})]
	[GlyphNode("Particles/ParticleSystem/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get")]
	public class GlyphParticleSystemTime_Get : GlyphNoOp
	{
		public object time_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// The float is boxed and read fresh on each call; no value is cached apart from
				// the system in _refTarget.
				return this._refTarget.time;
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "time\r\n\r\nPlayback position in seconds.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "time_GetData", true, "time", false, false)]
		public GlyphDataPlug timePlug;
	}
}
