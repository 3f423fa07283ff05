/*
 * Outputs the rotation-by-speed module of a ParticleSystem taken from the node's input socket.
 * rotationBySpeed_GetData is named by string in the plug attribute. It resolves the system on each
 * call and throws GlyphInvalidDataException when the target socket is inactive.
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
		typeof(ParticleSystem.RotationBySpeedModule)
	})]
	[GlyphNode("Particles/ParticleSystem/RotationBySpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RotationBySpeed_Get")]
	public class GlyphParticleSystemRotationBySpeed_Get : GlyphNoOp
	{
		public object rotationBySpeed_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// The module is a struct, so returning it as object boxes it; its setters still
				// act on the particle system it was read from.
				return this._refTarget.rotationBySpeed;
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "rotationBySpeed\r\n\r\nAccess the particle system rotation by speed  module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.RotationBySpeedModule), "rotationBySpeed_GetData", true, "rotationBySpeed", false, false)]
		public GlyphDataPlug rotationBySpeedPlug;
	}
}
