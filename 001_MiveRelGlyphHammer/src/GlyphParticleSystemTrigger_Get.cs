/*
 * Supplies the trigger module of a ParticleSystem to the node graph as data. trigger_GetData is
 * bound through the name string in the plug attribute. It resolves the system from the prioritized
 * target socket on each call.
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
		typeof(ParticleSystem.TriggerModule)
	})]
	[GlyphNode("Particles/ParticleSystem/Trigger", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Trigger_Get")]
	public class GlyphParticleSystemTrigger_Get : GlyphNoOp
	{
		public object trigger_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// Boxed as object on return; _refTarget keeps the system from this call until the
				// next one replaces it.
				return this._refTarget.trigger;
			}
			// Reached only when the target socket is inactive, in which case no module is
			// returned.
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "trigger\r\n\r\nAccess the particle system trigger module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.TriggerModule), "trigger_GetData", true, "trigger", false, false)]
		public GlyphDataPlug triggerPlug;
	}
}
