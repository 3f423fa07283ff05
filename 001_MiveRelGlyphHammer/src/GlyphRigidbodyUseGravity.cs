/*
 * Setter node for Rigidbody.useGravity. Execute resolves the target body, updates the cached bool
 * only when the useGravity socket is active, writes that bool to the body, and then runs base
 * execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// useGravity
	/// 
	/// Controls whether gravity affects this rigidbody.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/UseGravity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseGravity_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody), typeof(System.Boolean))]
	public class GlyphRigidbodyUseGravity: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		/// <summary>
		/// Cached flag bound by the string local_useGravity. It starts false and keeps its last
		/// value between runs.
		/// </summary>
		public System.Boolean local_useGravity;
		[GlyphDataSocket(typeof(System.Boolean), true, "useGravity", "local_useGravity", false, true, false)]
		public GlyphDataSocket useGravitySocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			if( useGravitySocket.isItemActive == true )
				local_useGravity = useGravitySocket.GetData<System.Boolean>();
			// The write is unconditional, so a first run with nothing wired turns gravity off for
			// the body.
			_refTarget.useGravity = local_useGravity;

			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "useGravity\r\n\r\nControls whether gravity affects this rigidbody.\r\n\r\n";
		}
	}

}
