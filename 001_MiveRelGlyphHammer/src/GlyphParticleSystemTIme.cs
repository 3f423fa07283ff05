/*
 * Writes a ParticleSystem's playback position as a step in a node graph's execution flow. Execute
 * requires an active target socket, refreshes local_time only when the time socket is active,
 * assigns it to time, and returns base.Execute's result. A separate getter node shares the same
 * node path.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystem),
		typeof(float)
	})]
	[GlyphNode("Particles/ParticleSystem/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Set")]
	public class GlyphParticleSystemTime : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				bool isItemActive2 = this.timeSocket.isItemActive;
				if (isItemActive2)
				{
					this.local_time = this.timeSocket.GetData<float>();
				}
				this._refTarget.time = this.local_time;
				return base.Execute(addl);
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

		// Seconds, kept across runs. An inactive time socket reapplies the last value: 1.5 read
		// once is written again on later runs, and 0 is written if nothing was ever read.
		public float local_time;

		[GlyphDataSocket(typeof(float), true, "time", "local_time", false, true, false)]
		public GlyphDataSocket timeSocket;
	}
}
