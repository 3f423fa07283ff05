/*
 * Sets a ParticleSystem's random seed as one step of a node graph's execution flow. Execute first
 * resolves the required ParticleSystem socket. It then refreshes the stored seed from its own
 * socket if that socket is active, writes the seed to the system, and returns whatever
 * base.Execute yields.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystem),
		typeof(uint)
	})]
	[GlyphNode("Particles/ParticleSystem/RandomSeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RandomSeed_Set")]
	public class GlyphParticleSystemRandomSeed : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			// An inactive target socket skips every step below and throws, so no seed is written
			// and base.Execute never runs.
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				bool isItemActive2 = this.randomSeedSocket.isItemActive;
				if (isItemActive2)
				{
					this.local_randomSeed = this.randomSeedSocket.GetData<uint>();
				}
				this._refTarget.randomSeed = this.local_randomSeed;
				return base.Execute(addl);
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "randomSeed\r\n\r\nOverride the random seed used for the particle system emission.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Keeps its value between runs. When the seed socket is inactive, the previous seed is
		// written again, or 0 if no seed was ever read; after one read of 42, later unconnected
		// runs keep writing 42.
		public uint local_randomSeed;

		[GlyphDataSocket(typeof(uint), true, "randomSeed", "local_randomSeed", false, true, false)]
		public GlyphDataSocket randomSeedSocket;
	}
}
