/*
 * Graph node that sets Rigidbody2D.freezeRotation. Execute requires an active target socket,
 * optionally pulls a bool from the freezeRotation socket, writes it to the body, and then
 * continues through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(bool))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/FreezeRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FreezeRotation_Set")]
	public class GlyphRigidbody2DFreezeRotation : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_freezeRotation;
		[GlyphDataSocketAttribute(typeof(bool), true, "freezeRotation", "local_freezeRotation", false, true, false)]
		public GlyphDataSocket freezeRotationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			if (freezeRotationSocket.isItemActive)
			{
				local_freezeRotation = freezeRotationSocket.GetData<bool>();
			}

			// Always assigns, even with an inactive value socket. A fresh node whose socket is
			// unconnected therefore sets freezeRotation to false.
			_refTarget.freezeRotation = local_freezeRotation;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "freezeRotation\r\n\r\nControls whether physics will change the rotation of the object.\r\n\r\n";
		}
	}
}
