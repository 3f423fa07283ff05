/*
 * Read-only freezeRotation node. A bool data plug reports the target body's current setting each
 * time it is queried, and no Execute is involved.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/FreezeRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FreezeRotation_Get")]
	public class GlyphRigidbody2DFreezeRotation_Get : GlyphNoOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//Return Plug
		[GlyphDataPlugAttribute(typeof(bool), "freezeRotation_GetData", true, "freezeRotation", false, false)]
		public GlyphDataPlug freezeRotationPlug;

		/// <summary>
		/// Fails with GlyphInvalidDataException if the target socket is inactive. Otherwise it
		/// re-resolves the body and returns its freezeRotation flag, boxed.
		/// </summary>
		public object freezeRotation_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();


			return _refTarget.freezeRotation;
		}

		public override string GetTooltip()
		{
			return "freezeRotation\r\n\r\nControls whether physics will change the rotation of the object.\r\n\r\n";
		}
	}
}
