/*
 * Outputs a ParticleSystem's texture-sheet-animation module for downstream nodes.
 * textureSheetAnimation_GetData is tied to the plug by the name string in its attribute. It reads
 * the system from the prioritized target socket each time and throws GlyphInvalidDataException if
 * that socket is inactive.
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
		typeof(ParticleSystem.TextureSheetAnimationModule)
	})]
	[GlyphNode("Particles/ParticleSystem/TextureSheetAnimation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureSheetAnimation_Get")]
	public class GlyphParticleSystemTextureSheetAnimation_Get : GlyphNoOp
	{
		public object textureSheetAnimation_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// Returned boxed as object; the module struct acts on the system it was taken
				// from, not on a detached copy of its settings.
				return this._refTarget.textureSheetAnimation;
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "textureSheetAnimation\r\n\r\nAccess the particle system texture sheet animation module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.TextureSheetAnimationModule), "textureSheetAnimation_GetData", true, "textureSheetAnimation", false, false)]
		public GlyphDataPlug textureSheetAnimationPlug;
	}
}
