/*
 * Getter node that reads Rigidbody.solverIterations on demand through an int data plug. As a
 * GlyphNoOp it runs nothing on execution and only works when solverIterations_GetData is pulled.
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
	[GlyphNode("Physics/Rigidbody/SolverIterations", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SolverIterations_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	public class GlyphRigidbodySolverIterations_Get: GlyphNoOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// The plug links to solverIterations_GetData by string, so the method name and this
		/// argument must stay identical.
		/// </summary>
		[GlyphDataPlug(typeof(System.Int32), "solverIterations_GetData", true, "solverIterations", false, false)]
		public GlyphDataPlug solverIterationsPlug;

		
		public object solverIterations_GetData()
		{
			// A missing target throws GlyphInvalidDataException. Otherwise the body is resolved
			// fresh on each pull, and its current int is returned boxed as object.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			return _refTarget.solverIterations;
		}
	
		
		public override string GetTooltip()
		{
			return "solverIterations\r\n\r\nThe solverIterations determines how accurately Rigidbody joints and collision contacts are resolved. Overrides Physics.defaultSolverIterations. Must be positive.\r\n\r\n";
		}
	}

}
