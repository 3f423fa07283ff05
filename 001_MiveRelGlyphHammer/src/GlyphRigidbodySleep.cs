/*
 * Graph node that puts a Rigidbody to sleep. Execute resolves the body from the prioritized
 * Rigidbody socket, calls Sleep on it, and then continues through the base operation's execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Void Rigidbody.Sleep()
	/// 
	/// Forces a rigidbody to sleep at least one frame.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/Sleep", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Sleep ()")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	public class GlyphRigidbodySleep: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// An inactive target socket stops the node with GlyphInvalidDataException before any
			// physics call is made.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
			
			_refTarget.Sleep();

			// Base execution runs only after Sleep, so nodes that follow already see the body
			// asleep.
			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "Void Rigidbody.Sleep()\r\n\r\nForces a rigidbody to sleep at least one frame.\r\n\r\n";
		}
	}

}
