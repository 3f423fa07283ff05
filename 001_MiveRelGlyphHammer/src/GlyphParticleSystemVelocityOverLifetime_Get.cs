/*
 * Provides the velocity-over-lifetime module of a ParticleSystem as a data output for the node
 * graph. The plug attribute binds velocityOverLifetime_GetData by name. That method reads the
 * system from the prioritized target socket each time the output is requested.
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
		typeof(ParticleSystem.VelocityOverLifetimeModule)
	})]
	[GlyphNode("Particles/ParticleSystem/VelocityOverLifetime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VelocityOverLifetime_Get")]
	public class GlyphParticleSystemVelocityOverLifetime_Get : GlyphNoOp
	{
		public object velocityOverLifetime_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// Boxed as object; the module struct acts on the system it came from, so writes
				// through it change that system.
				return this._refTarget.velocityOverLifetime;
			}
			// Thrown with the socket when it is inactive, so the output has no value without a
			// connected system.
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "velocityOverLifetime\r\n\r\nAccess the particle system velocity over lifetime module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.VelocityOverLifetimeModule), "velocityOverLifetime_GetData", true, "velocityOverLifetime", false, false)]
		public GlyphDataPlug velocityOverLifetimePlug;
	}
}
