/*
 * Sets Rigidbody2D.mass when the node executes. It takes the body and the new mass from its two
 * sockets, then continues through the base Execute.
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
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(Single))]
	[GlyphNode("Physics/Rigidbody2D/Mass", functionSignature="Mass_Set")]
	public class GlyphRigidbody2DMass : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public Single local_mass;
		[GlyphDataSocket(typeof(Single), true, "mass", "local_mass", false, true, false)]
		public GlyphDataSocket massSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// An inactive mass socket leaves local_mass as it was, so the field's current value is
			// written again. For example, if one run reads 2.5 and the socket is idle on the next
			// run, 2.5 is written both times.
			if (massSocket.isItemActive) { local_mass = massSocket.GetData<Single>();}
			
            _refTarget.mass = local_mass;
			
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return 	@"mass

Mass of the rigidbody.

";
		}
	}
}
