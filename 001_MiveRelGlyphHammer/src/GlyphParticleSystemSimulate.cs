/*
 * Fast-forwards a ParticleSystem through ParticleSystem.Simulate as a step in a node graph's
 * execution flow. Execute requires an active target socket. It refreshes each of the four argument
 * fields only from sockets that are active, calls Simulate with those fields, and returns whatever
 * base.Execute yields. The argument fields persist between runs, so an unconnected argument keeps
 * its last value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(ParticleSystem),
		typeof(float),
		typeof(bool),
		typeof(bool),
		typeof(bool)
	})]
	[GlyphNode("Particles/ParticleSystem/Simulate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Simulate (t, withChildren, restart, fixedTimeStep)")]
	public class GlyphParticleSystemSimulate : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			bool isItemActive = this._refTargetSocket.isItemActive;
			if (isItemActive)
			{
				this._refTarget = this._refTargetSocket.GetData<ParticleSystem>();
				// Each optional socket is checked on its own, and an inactive one leaves its field
				// untouched. For example, if t once arrives as 0.5 and its socket is later
				// inactive, the system is still simulated for 0.5 seconds.
				bool isItemActive2 = this.tSocket.isItemActive;
				if (isItemActive2)
				{
					this.local_t = this.tSocket.GetData<float>();
				}
				bool isItemActive3 = this.withChildrenSocket.isItemActive;
				if (isItemActive3)
				{
					this.local_withChildren = this.withChildrenSocket.GetData<bool>();
				}
				bool isItemActive4 = this.restartSocket.isItemActive;
				if (isItemActive4)
				{
					this.local_restart = this.restartSocket.GetData<bool>();
				}
				bool isItemActive5 = this.fixedTimeStepSocket.isItemActive;
				if (isItemActive5)
				{
					this.local_fixedTimeStep = this.fixedTimeStepSocket.GetData<bool>();
				}
				// If no argument socket has ever been active, this call is Simulate(0, false,
				// false, false). With t = 2 and restart false, the system advances 2 seconds from
				// its current state. With restart true, it resets to time 0 and then advances 2
				// seconds; either way it ends paused.
				this._refTarget.Simulate(this.local_t, this.local_withChildren, this.local_restart, this.local_fixedTimeStep);
				return base.Execute(addl);
			}
			throw new GlyphInvalidDataException(this._refTargetSocket);
		}

		public override string GetTooltip()
		{
			return "Void ParticleSystem.Simulate(Float t, Bool withChildren, Bool restart, Bool fixedTimeStep)\r\n\r\nFastforwards the particle system by simulating particles over given period of time, then pauses it.\r\n\r\ntTime period in seconds to advance the ParticleSystem simulation by. If restart is true, the ParticleSystem will be reset to 0 time, and then advanced by this value. If restart is false, the ParticleSystem simulation will be advanced in time from its current state by this value.\r\nwithChildrenFastforward all child particle systems as well.\r\nrestartRestart and start from the beginning.\r\nfixedTimeStepOnly update the system at fixed intervals, based on the value in \"Fixed Time\" in the Time options.\r\n";
		}

		public ParticleSystem _refTarget;

		[GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_t;

		[GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
		public GlyphDataSocket tSocket;

		public bool local_withChildren;

		[GlyphDataSocket(typeof(bool), true, "withChildren", "local_withChildren", false, true, false)]
		public GlyphDataSocket withChildrenSocket;

		public bool local_restart;

		[GlyphDataSocket(typeof(bool), true, "restart", "local_restart", false, true, false)]
		public GlyphDataSocket restartSocket;

		public bool local_fixedTimeStep;

		[GlyphDataSocket(typeof(bool), true, "fixedTimeStep", "local_fixedTimeStep", false, true, false)]
		public GlyphDataSocket fixedTimeStepSocket;
	}
}
