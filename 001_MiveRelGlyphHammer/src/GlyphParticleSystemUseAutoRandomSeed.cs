/*
 * Switches whether a ParticleSystem seeds its random generator automatically, as one step of a
 * node graph's execution flow. Execute requires an active target socket and refreshes the flag
 * only when its socket is active. It then assigns the flag to useAutoRandomSeed and returns
 * base.Execute's result. A getter node shares the same path.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystem),
		typeof(bool)
	})]
	[GlyphNode("Particles/ParticleSystem/UseAutoRandomSeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseAutoRandomSeed_Set")]
	public class GlyphParticleSystemUseAutoRandomSeed : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				bool isItemActive2 = this.useAutoRandomSeedSocket.isItemActive;
				if (isItemActive2)
				{
					this.local_useAutoRandomSeed = this.useAutoRandomSeedSocket.GetData<bool>();
				}
				this._refTarget.useAutoRandomSeed = this.local_useAutoRandomSeed;
				return base.Execute(addl);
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

		// Survives between runs. With its socket inactive, the last flag read is written again, or
		// false if none was ever read, which turns automatic seeding off on every such run.
		public bool local_useAutoRandomSeed;

		[GlyphDataSocket(typeof(bool), true, "useAutoRandomSeed", "local_useAutoRandomSeed", false, true, false)]
		public GlyphDataSocket useAutoRandomSeedSocket;
	}
}
