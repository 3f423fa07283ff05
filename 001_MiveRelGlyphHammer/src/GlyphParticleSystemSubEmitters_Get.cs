/*
 * Supplies the sub-emitters module of a ParticleSystem to the node graph. subEmitters_GetData,
 * referenced by name in the plug attribute, resolves the system from the target socket on each
 * call.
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
		typeof(ParticleSystem.SubEmittersModule)
	})]
	[GlyphNode("Particles/ParticleSystem/SubEmitters", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SubEmitters_Get")]
	public class GlyphParticleSystemSubEmitters_Get : GlyphNoOp
	{
		public object subEmitters_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// The struct is boxed into object; the system reference is also kept in
				// _refTarget, which the next call overwrites.
				return this._refTarget.subEmitters;
			}
			// Thrown with the target socket whenever that socket is inactive, so the output cannot
			// be produced without a system.
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "subEmitters\r\n\r\nAccess the particle system sub emitters module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.SubEmittersModule), "subEmitters_GetData", true, "subEmitters", false, false)]
		public GlyphDataPlug subEmittersPlug;
	}
}
