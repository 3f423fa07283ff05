/*
 * Setter node for Rigidbody.solverIterations. Execute checks and resolves the target body, takes a
 * new int from the solverIterations socket only when that socket is active, and assigns the cached
 * int to the body before continuing through base execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// solverIterations
	/// 
	/// The solverIterations determines how accurately Rigidbody joints and collision contacts are resolved. Overrides Physics.defaultSolverIterations. Must be positive.
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/SolverIterations", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SolverIterations_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody), typeof(System.Int32))]
	public class GlyphRigidbodySolverIterations: GlyphOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		
		
		/// <summary>
		/// Holds the last int received; the socket attribute binds to it by the name
		/// local_solverIterations, and it starts at 0.
		/// </summary>
		public System.Int32 local_solverIterations;
		[GlyphDataSocket(typeof(System.Int32), true, "solverIterations", "local_solverIterations", false, true, false)]
		public GlyphDataSocket solverIterationsSocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// The target is resolved first, so a missing body stops the node before the value
			// socket is read.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// With an inactive socket the previous value is kept; for example, a run with 6
			// followed by a disconnected run writes 6 again.
			if( solverIterationsSocket.isItemActive == true )
				local_solverIterations = solverIterationsSocket.GetData<System.Int32>();
			_refTarget.solverIterations = local_solverIterations;

			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "solverIterations\r\n\r\nThe solverIterations determines how accurately Rigidbody joints and collision contacts are resolved. Overrides Physics.defaultSolverIterations. Must be positive.\r\n\r\n";
		}
	}

}
