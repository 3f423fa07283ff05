/*
 * Exposes Rigidbody2D.drag as a float data plug on a node without Execute. The value is read on
 * each query.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/Drag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Drag_Get")]
	public class GlyphRigidbody2DDrag_Get : GlyphNoOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//Return Plug
		[GlyphDataPlugAttribute(typeof(float), "drag_GetData", true, "drag", false, false)]
		public GlyphDataPlug dragPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException when the target socket is inactive. Otherwise it
		/// fetches the body again and returns its current drag, boxed.
		/// </summary>
		public object drag_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();


			return _refTarget.drag;
		}

		public override string GetTooltip()
		{
			return "drag\r\n\r\nCoefficient of drag.\r\n\r\n";
		}
	}
}
