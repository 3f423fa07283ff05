/*
 * Exposes Rigidbody2D.mass on a data-only node with no execution step. The plug attribute names
 * mass_GetData, which fetches the body and reads mass again on every request.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// mass
	/// 
	/// Mass of the rigidbody.
	/// 
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
	[GlyphSupportsSocket(typeof(Single))]
	[GlyphNode("Physics/Rigidbody2D/Mass", functionSignature="Mass_Get")]
	public class GlyphRigidbody2DMass_Get : GlyphNoOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "mass_GetData", true, "mass")]
		public GlyphDataPlug massPlug;

		public object mass_GetData()
		{
			// If the target socket is not active, each read throws GlyphInvalidDataException, and
			// the earlier _refTarget is not used.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			
			return _refTarget.mass;
		}

		public override string GetTooltip()
		{
			return 	@"mass

Mass of the rigidbody.

";
		}
	}
}
