/*
 * Exposes Rigidbody2D.constraints through a data plug. The node has no Execute and reads the body
 * each time the plug is queried.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D))]
	[GlyphSupportsSocket(typeof(RigidbodyConstraints2D))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/Constraints", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Constraints_Get")]
	public class GlyphRigidbody2DConstraints_Get : GlyphNoOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//Return Plug
		[GlyphDataPlugAttribute(typeof(RigidbodyConstraints2D), "constraints_GetData", true, "constraints", false, false)]
		public GlyphDataPlug constraintsPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException if the target socket is inactive. Otherwise it returns
		/// the body's full constraint mask, boxed, exactly as currently set.
		/// </summary>
		public object constraints_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();


			return _refTarget.constraints;
		}

		public override string GetTooltip()
		{
			return "constraints\r\n\r\nControls which degrees of freedom are allowed for the simulation of this Rigidbody2D.\r\n\r\n";
		}
	}
}
