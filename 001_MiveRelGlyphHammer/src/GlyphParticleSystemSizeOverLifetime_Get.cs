/*
 * Exposes the size-over-lifetime module of a ParticleSystem as a node output. The plug attribute
 * points at sizeOverLifetime_GetData by name. That method fetches the system from the prioritized
 * target socket every time the output is read.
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
		typeof(ParticleSystem.SizeOverLifetimeModule)
	})]
	[GlyphNode("Particles/ParticleSystem/SizeOverLifetime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SizeOverLifetime_Get")]
	public class GlyphParticleSystemSizeOverLifetime_Get : GlyphNoOp
	{
		public object sizeOverLifetime_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				return this._refTarget.sizeOverLifetime;
			}
			// No fallback value exists: an inactive target socket always ends the read with this
			// exception, carrying the socket.
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "sizeOverLifetime\r\n\r\nAccess the particle system size over lifetime module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.SizeOverLifetimeModule), "sizeOverLifetime_GetData", true, "sizeOverLifetime", false, false)]
		public GlyphDataPlug sizeOverLifetimePlug;
	}
}
