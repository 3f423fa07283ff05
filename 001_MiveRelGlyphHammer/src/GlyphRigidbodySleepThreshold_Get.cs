/*
 * Getter node that exposes a Rigidbody's sleepThreshold through a float data plug. As a GlyphNoOp
 * it has no Execute of its own, and it does its work only when sleepThreshold_GetData is pulled.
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
	[GlyphNode("Physics/Rigidbody/SleepThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepThreshold_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	[GlyphSupportsSocket(typeof(System.Single))]
	public class GlyphRigidbodySleepThreshold_Get: GlyphNoOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// The attribute refers to sleepThreshold_GetData by string, so renaming that method means
		/// changing this argument too.
		/// </summary>
		[GlyphDataPlug(typeof(System.Single), "sleepThreshold_GetData", true, "sleepThreshold", false, false)]
		public GlyphDataPlug sleepThresholdPlug;

		
		public object sleepThreshold_GetData()
		{
			// The target is resolved again on every pull, and an inactive Rigidbody socket throws
			// at read time.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// The float is returned boxed in the object return type that plug callbacks use here.
			return _refTarget.sleepThreshold;
		}
	
		
		public override string GetTooltip()
		{
			return "sleepThreshold\r\n\r\nThe mass-normalized energy threshold, below which objects start going to sleep.\r\n\r\n";
		}
	}

}
