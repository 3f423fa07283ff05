/*
 * Setter node for a Rigidbody's sleepThreshold. Execute resolves the target body, takes a new
 * float from the value socket only when that socket is active, and writes the cached float to the
 * body. It then runs base execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// sleepThreshold
	/// 
	/// The mass-normalized energy threshold, below which objects start going to sleep.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/SleepThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepThreshold_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody), typeof(System.Single))]
	public class GlyphRigidbodySleepThreshold: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		/// <summary>
		/// Cached input that persists between executions; the socket attribute binds to it by the
		/// string local_sleepThreshold, and it starts at 0.
		/// </summary>
		public System.Single local_sleepThreshold;
		[GlyphDataSocket(typeof(System.Single), true, "sleepThreshold", "local_sleepThreshold", false, true, false)]
		public GlyphDataSocket sleepThresholdSocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// With an inactive socket the last received value is reused; for example, a run with
			// 0.01 followed by a disconnected run writes 0.01 again.
			if( sleepThresholdSocket.isItemActive == true )
				local_sleepThreshold = sleepThresholdSocket.GetData<System.Single>();
			// The assignment is unconditional, so a first run with an inactive value socket writes
			// 0.
			_refTarget.sleepThreshold = local_sleepThreshold;

			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "sleepThreshold\r\n\r\nThe mass-normalized energy threshold, below which objects start going to sleep.\r\n\r\n";
		}
	}

}
