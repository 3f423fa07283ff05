/*
 * Stops a ParticleSystem through the two-argument Stop overload as a step in a node graph's
 * execution flow. Execute demands an active target socket, refreshes withChildren and stopBehavior
 * from their sockets when they are active, calls Stop, and returns the base operation's plugs. It
 * shares its node path with the one-argument variant; functionSignature tells the two apart.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystem),
		typeof(bool),
		typeof(ParticleSystemStopBehavior)
	})]
	[GlyphNode("Particles/ParticleSystem/Stop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Stop (withChildren, stopBehavior)")]
	public class GlyphParticleSystemStop : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				bool isItemActive2 = this.withChildrenSocket.isItemActive;
				if (isItemActive2)
				{
					this.local_withChildren = this.withChildrenSocket.GetData<bool>();
				}
				// The two arguments are read independently. A field whose socket is inactive keeps
				// its previous value, which before any read is false for withChildren and the
				// enum's zero value for stopBehavior.
				bool isItemActive3 = this.stopBehaviorSocket.isItemActive;
				if (isItemActive3)
				{
					this.local_stopBehavior = this.stopBehaviorSocket.GetData<ParticleSystemStopBehavior>();
				}
				// Runs only after the target was resolved; if that throws, Stop is not called and
				// base.Execute is not reached.
				this._refTarget.Stop(this.local_withChildren, this.local_stopBehavior);
				return base.Execute(addl);
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "Void ParticleSystem.Stop(Bool withChildren, ParticleSystemStopBehavior stopBehavior)\r\n\r\nStops playing the particle system using the supplied stop behaviour.\r\n\r\nwithChildrenStop all child particle systems as well.\r\nstopBehaviorStop emitting or stop emitting and clear the system.\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public bool local_withChildren;

		[GlyphDataSocket(typeof(bool), true, "withChildren", "local_withChildren", false, true, false)]
		public GlyphDataSocket withChildrenSocket;

		public ParticleSystemStopBehavior local_stopBehavior;

		[GlyphDataSocket(typeof(ParticleSystemStopBehavior), true, "stopBehavior", "local_stopBehavior", false, true, false)]
		public GlyphDataSocket stopBehaviorSocket;
	}
}
