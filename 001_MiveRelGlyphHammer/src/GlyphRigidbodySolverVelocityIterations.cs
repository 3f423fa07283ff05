/*
 * Setter node for Rigidbody.solverVelocityIterations. Execute validates and resolves the target
 * body, refreshes the cached int only when the value socket is active, and then assigns that int
 * to the body. Base execution runs after the assignment, so later nodes see the new setting.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// solverVelocityIterations
	/// 
	/// The solverVelocityIterations affects how how accurately Rigidbody joints and collision contacts are resolved. Overrides Physics.defaultSolverVelocityIterations. Must be positive.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/SolverVelocityIterations", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SolverVelocityIterations_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody), typeof(System.Int32))]
	public class GlyphRigidbodySolverVelocityIterations: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		/// <summary>
		/// Cached int bound to its socket by the string local_solverVelocityIterations. It keeps
		/// its value across runs and starts at 0.
		/// </summary>
		public System.Int32 local_solverVelocityIterations;
		[GlyphDataSocket(typeof(System.Int32), true, "solverVelocityIterations", "local_solverVelocityIterations", false, true, false)]
		public GlyphDataSocket solverVelocityIterationsSocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// The body socket is checked before the value socket, so a missing Rigidbody aborts
			// the node even when a value is wired.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// An inactive socket leaves the previous value in place; for example, 8 from an
			// earlier run is written again when the wire is removed.
			if( solverVelocityIterationsSocket.isItemActive == true )
				local_solverVelocityIterations = solverVelocityIterationsSocket.GetData<System.Int32>();
			_refTarget.solverVelocityIterations = local_solverVelocityIterations;

			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "solverVelocityIterations\r\n\r\nThe solverVelocityIterations affects how how accurately Rigidbody joints and collision contacts are resolved. Overrides Physics.defaultSolverVelocityIterations. Must be positive.\r\n\r\n";
		}
	}

}
