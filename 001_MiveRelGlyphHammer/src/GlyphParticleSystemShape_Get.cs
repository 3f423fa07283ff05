/*
 * Hands out the shape module of a ParticleSystem to downstream nodes. shape_GetData, which the
 * plug attribute names as a string, resolves the system from the target socket whenever the output
 * is read.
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
		typeof(ParticleSystem.ShapeModule)
	})]
	[GlyphNode("Particles/ParticleSystem/Shape", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Shape_Get")]
	public class GlyphParticleSystemShape_Get : GlyphNoOp
	{
		public object shape_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				return this._refTarget.shape;
			}
			// Reached when the target socket is inactive, so the graph cannot yield a shape module
			// without a system behind it.
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "shape\r\n\r\nAccess the particle system shape module.\r\n\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(ParticleSystem.ShapeModule), "shape_GetData", true, "shape", false, false)]
		public GlyphDataPlug shapePlug;
	}
}
