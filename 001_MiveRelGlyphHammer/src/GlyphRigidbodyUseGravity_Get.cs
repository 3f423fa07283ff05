/*
 * Getter node that exposes Rigidbody.useGravity as a bool data plug. As a GlyphNoOp, it reads the
 * body only when useGravity_GetData is pulled.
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
	[GlyphNode("Physics/Rigidbody/UseGravity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseGravity_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	public class GlyphRigidbodyUseGravity_Get: GlyphNoOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// The plug refers to useGravity_GetData by string, so the two names must match.
		/// </summary>
		[GlyphDataPlug(typeof(System.Boolean), "useGravity_GetData", true, "useGravity", false, false)]
		public GlyphDataPlug useGravityPlug;

		
		public object useGravity_GetData()
		{
			// Each pull resolves the body again, and an inactive Rigidbody socket throws
			// GlyphInvalidDataException.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			return _refTarget.useGravity;
		}
	
		
		public override string GetTooltip()
		{
			return "useGravity\r\n\r\nControls whether gravity affects this rigidbody.\r\n\r\n";
		}
	}

}
