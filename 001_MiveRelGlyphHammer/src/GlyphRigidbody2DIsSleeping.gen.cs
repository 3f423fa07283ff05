/*
 * Wraps Rigidbody2D.IsSleeping as a graph node. Execute reads the body from its socket, stores the
 * answer in retValue, and then continues through the base class. The result plug reads that stored
 * value back through ResultGetData.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// bool Rigidbody2D.IsSleeping()
	/// 
	/// Is the rigidbody "sleeping"?
	/// 
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
	[GlyphSupportsSocket(typeof(Boolean))]
	[GlyphNode("Physics/Rigidbody2D/IsSleeping", functionSignature="IsSleeping ()")]
	public class GlyphRigidbody2DIsSleeping : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive target socket stops the node with GlyphInvalidDataException before any
			// physics call is made.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			
            retValue = _refTarget.IsSleeping();
			
			
			return base.Execute(addl);
		}

		/// <summary>
		/// Only Execute writes this field, so the result plug reports the answer from the most
		/// recent run, not a fresh query.
		/// </summary>
		public bool retValue;
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;

		public override string GetTooltip()
		{
			return 	@"Bool Rigidbody2D.IsSleeping()

Is the rigidbody ""sleeping""?

";
		}
	}
}
