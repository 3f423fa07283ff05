/*
 * Gives the size-by-speed module of a ParticleSystem to the node graph as a data output.
 * sizeBySpeed_GetData is bound through the string in the plug attribute; it reads the system from
 * the target socket on each call and throws GlyphInvalidDataException when that socket is
 * inactive.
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
		typeof(ParticleSystem.SizeBySpeedModule)
	})]
	[GlyphNode("Particles/ParticleSystem/SizeBySpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SizeBySpeed_Get")]
	public class GlyphParticleSystemSizeBySpeed_Get : GlyphNoOp
	{
		public object sizeBySpeed_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// Boxed as object on return; the module struct still refers to the system it came
				// from, so changes made through it reach that system.
				return this._refTarget.sizeBySpeed;
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "sizeBySpeed\r\n\r\nAccess the particle system size by speed module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.SizeBySpeedModule), "sizeBySpeed_GetData", true, "sizeBySpeed", false, false)]
		public GlyphDataPlug sizeBySpeedPlug;
	}
}
