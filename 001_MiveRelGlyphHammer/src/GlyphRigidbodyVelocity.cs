/*
 * Setter node for Rigidbody.velocity. Execute resolves the target body, takes a new Vector3 from
 * the velocity socket only when that socket is active, and assigns the cached vector to the body
 * before base execution continues.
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
	[GlyphNode("Physics/Rigidbody/Velocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Velocity_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody), typeof(UnityEngine.Vector3))]
	public class GlyphRigidbodyVelocity: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		/// <summary>
		/// Cached vector bound by the string local_velocity. It starts as (0,0,0) and survives
		/// between executions.
		/// </summary>
		public UnityEngine.Vector3 local_velocity;
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "velocity", "local_velocity", false, true, false)]
		public GlyphDataSocket velocitySocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// An inactive socket reuses the previous vector, so the body is pushed to the same
			// velocity again.
			if( velocitySocket.isItemActive == true )
				local_velocity = velocitySocket.GetData<UnityEngine.Vector3>();
			// The whole vector is overwritten; for example, a first run with nothing wired sets
			// (0,0,0) and stops the body's linear motion.
			_refTarget.velocity = local_velocity;

			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "velocity\r\n\r\nThe velocity vector of the rigidbody.\r\n\r\n";
		}
	}

}
