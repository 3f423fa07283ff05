/*
 * Getter node that reports Rigidbody.velocity through a Vector3 data plug. Being a GlyphNoOp, it
 * reads the body only when velocity_GetData is pulled.
 */
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// velocity
	/// 
	/// The velocity vector of the rigidbody.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/Velocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Velocity_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	public class GlyphRigidbodyVelocity_Get: GlyphNoOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// The plug names velocity_GetData by string, so that method and this argument must stay in
		/// step.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Vector3), "velocity_GetData", true, "velocity", false, false)]
		public GlyphDataPlug velocityPlug;

		
		public object velocity_GetData()
		{
			// The target is resolved on each pull, and a missing body throws
			// GlyphInvalidDataException.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// The velocity is read at pull time and returned boxed, so it is not kept between
			// pulls.
			return _refTarget.velocity;
		}
	
		
		public override string GetTooltip()
		{
			return "velocity\r\n\r\nThe velocity vector of the rigidbody.\r\n\r\n";
		}
	}

}
