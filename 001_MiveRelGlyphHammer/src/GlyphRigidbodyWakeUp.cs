/*
 * Graph node that wakes a Rigidbody. Execute resolves the body from its prioritized socket, calls
 * WakeUp, and then continues through base execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Void Rigidbody.WakeUp()
	/// 
	/// Forces a rigidbody to wake up.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/WakeUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WakeUp ()")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	public class GlyphRigidbodyWakeUp: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// An inactive target socket throws GlyphInvalidDataException before WakeUp is reached.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
			
			_refTarget.WakeUp();

			// Base execution follows WakeUp, so later nodes act on an awake body.
			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "Void Rigidbody.WakeUp()\r\n\r\nForces a rigidbody to wake up.\r\n\r\n";
		}
	}

}
