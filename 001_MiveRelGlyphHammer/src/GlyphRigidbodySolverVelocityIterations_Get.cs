/*
 * Getter node that reports Rigidbody.solverVelocityIterations through an int data plug. Being a
 * GlyphNoOp, it does nothing on execution and reads the body only when
 * solverVelocityIterations_GetData is pulled.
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
	[GlyphNode("Physics/Rigidbody/SolverVelocityIterations", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SolverVelocityIterations_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	public class GlyphRigidbodySolverVelocityIterations_Get: GlyphNoOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// The plug names solverVelocityIterations_GetData by string, so a rename of that method
		/// must change this argument as well.
		/// </summary>
		[GlyphDataPlug(typeof(System.Int32), "solverVelocityIterations_GetData", true, "solverVelocityIterations", false, false)]
		public GlyphDataPlug solverVelocityIterationsPlug;

		
		public object solverVelocityIterations_GetData()
		{
			// Each pull re-resolves the target and throws GlyphInvalidDataException when the
			// Rigidbody socket is inactive.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// The value is read live from the body at pull time and boxed into the object return
			// type.
			return _refTarget.solverVelocityIterations;
		}
	
		
		public override string GetTooltip()
		{
			return "solverVelocityIterations\r\n\r\nThe solverVelocityIterations affects how how accurately Rigidbody joints and collision contacts are resolved. Overrides Physics.defaultSolverVelocityIterations. Must be positive.\r\n\r\n";
		}
	}

}
