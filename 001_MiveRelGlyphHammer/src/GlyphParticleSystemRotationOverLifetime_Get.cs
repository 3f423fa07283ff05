/*
 * Provides a ParticleSystem's rotation-over-lifetime module as a data output for the node graph.
 * The plug attribute links the output to rotationOverLifetime_GetData by name. That method pulls
 * the system from the prioritized target socket each time it is asked and fails with
 * GlyphInvalidDataException if the socket is inactive.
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
		typeof(ParticleSystem.RotationOverLifetimeModule)
	})]
	[GlyphNode("Particles/ParticleSystem/RotationOverLifetime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RotationOverLifetime_Get")]
	public class GlyphParticleSystemRotationOverLifetime_Get : GlyphNoOp
	{
		public object rotationOverLifetime_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				return this._refTarget.rotationOverLifetime;
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "rotationOverLifetime\r\n\r\nAccess the particle system rotation over lifetime module.\r\n\r\n";
		}

		// Overwritten on every read, so it holds only the system from the latest call and is never
		// consulted before reading.
		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.RotationOverLifetimeModule), "rotationOverLifetime_GetData", true, "rotationOverLifetime", false, false)]
		public GlyphDataPlug rotationOverLifetimePlug;
	}
}
