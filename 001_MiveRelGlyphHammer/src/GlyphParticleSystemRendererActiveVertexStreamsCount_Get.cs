/*
 * Exposes a ParticleSystemRenderer's count of active custom vertex streams as an int output of a
 * node graph. The plug attribute names activeVertexStreamsCount_GetData as a string. That method
 * reads the renderer from the target socket on every call and stores it in _refTarget before
 * reading the count.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystemRenderer)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(int)
	})]
	[GlyphNode("Particles/ParticleSystemRenderer/ActiveVertexStreamsCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActiveVertexStreamsCount_Get")]
	public class GlyphParticleSystemRendererActiveVertexStreamsCount_Get : GlyphNoOp
	{
		public object activeVertexStreamsCount_GetData()
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystemRenderer>();
				// The int is boxed into object, the return type that every plug reader in these
				// nodes shares.
				return this._refTarget.activeVertexStreamsCount;
			}
			// Thrown, with the socket passed along, when nothing active feeds the renderer input;
			// no count is produced.
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "activeVertexStreamsCount\r\n\r\nThe number of currently active custom vertex streams.\r\n\r\n";
		}

		public ParticleSystemRenderer _refTarget;

		[GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(int), "activeVertexStreamsCount_GetData", true, "activeVertexStreamsCount", false, false)]
		public GlyphDataPlug activeVertexStreamsCountPlug;
	}
}
