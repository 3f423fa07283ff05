/*
 * Reads whether a ParticleSystem uses an automatically generated random seed and outputs it as a
 * bool, pairing with the setter node on the same path. useAutoRandomSeed_GetData, named in the
 * plug attribute, resolves the system from the target socket on each call.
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
		typeof(bool)
	})]
	[GlyphNode("Particles/ParticleSystem/UseAutoRandomSeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseAutoRandomSeed_Get")]
	public class GlyphParticleSystemUseAutoRandomSeed_Get : GlyphNoOp
	{
		public object useAutoRandomSeed_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// The bool is boxed and read from the system each time, so it reflects any setter
				// node that ran before this read.
				return this._refTarget.useAutoRandomSeed;
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "useAutoRandomSeed\r\n\r\nControls whether the Particle System uses an automatically-generated random number to seed the random number generator.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(bool), "useAutoRandomSeed_GetData", true, "useAutoRandomSeed", false, false)]
		public GlyphDataPlug useAutoRandomSeedPlug;
	}
}
