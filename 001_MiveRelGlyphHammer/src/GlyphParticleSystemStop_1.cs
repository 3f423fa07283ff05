/*
 * Stops a ParticleSystem through the one-argument Stop overload, leaving the stop behaviour to
 * that overload. Execute requires an active target socket, refreshes withChildren when its socket
 * is active, calls Stop, and returns base.Execute's result. Its node path matches the two-argument
 * variant; functionSignature separates them.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystem),
		typeof(bool)
	})]
	[GlyphNode("Particles/ParticleSystem/Stop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Stop (withChildren)")]
	public class GlyphParticleSystemStop_1 : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Checked first, so a missing system throws before the optional argument is read.
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				bool isItemActive2 = this.withChildrenSocket.isItemActive;
				if (isItemActive2)
				{
					this.local_withChildren = this.withChildrenSocket.GetData<bool>();
				}
				this._refTarget.Stop(this.local_withChildren);
				return base.Execute(addl);
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "Void ParticleSystem.Stop(Bool withChildren)\r\n\r\nStops playing the particle system using the supplied stop behaviour.\r\n\r\nwithChildrenStop all child particle systems as well.\r\nstopBehaviorStop emitting or stop emitting and clear the system.\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Persists between executions. With its socket inactive, the last value read is passed
		// again, or false if nothing was ever read.
		public bool local_withChildren;

		[GlyphDataSocket(typeof(bool), true, "withChildren", "local_withChildren", false, true, false)]
		public GlyphDataSocket withChildrenSocket;
	}
}
