/*
 * Exposes the trails module of a ParticleSystem as a node output. trails_GetData, which the plug
 * attribute names by string, fetches the system from the target socket each time the output is
 * read.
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
		typeof(ParticleSystem.TrailModule)
	})]
	[GlyphNode("Particles/ParticleSystem/Trails", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Trails_Get")]
	public class GlyphParticleSystemTrails_Get : GlyphNoOp
	{
		public object trails_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// Boxed into object; the module struct still refers to the system, so settings
				// changed through it apply there.
				return this._refTarget.trails;
			}
			// An inactive target socket always ends here with the socket attached; no default
			// module is returned.
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "trails\r\n\r\nAccess the particle system trails module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.TrailModule), "trails_GetData", true, "trails", false, false)]
		public GlyphDataPlug trailsPlug;
	}
}
