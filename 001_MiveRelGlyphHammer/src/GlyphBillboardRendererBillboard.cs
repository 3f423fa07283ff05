/*
 * Sets BillboardRenderer.billboard from a graph. Execute requires a renderer, reads an optional
 * BillboardAsset, assigns it, and continues the flow.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to set .billboard
	[GlyphSupportsPlug(new System.Type[] { typeof(BillboardRenderer), typeof(BillboardAsset) })]
	[GlyphNode("BillboardRenderer/Billboard", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Billboard_Set")]
	public class GlyphBillboardRendererBillboard : GlyphOp
	{
		//op variables
		public BillboardRenderer _refTarget = default(BillboardRenderer);
		// Required: Execute throws GlyphInvalidDataException when no active input feeds this
		// socket.
		[GlyphDataSocket(typeof(BillboardRenderer), true, "BillboardRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts as null and persists between runs. If the billboard socket was never active, the
		// renderer's billboard is set to null.
		public BillboardAsset local_billboard = default(BillboardAsset);
		// Unlike the bool sockets elsewhere, this one names no backing field, so Execute fills
		// local_billboard itself.
		[GlyphDataSocket(typeof(BillboardAsset), true, "billboard", null, false, true, false)]
		public GlyphDataSocket billboardSocket;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//Get the variable data
			_refTarget =_refTargetSocket.GetData<BillboardRenderer>();
			// An inactive socket leaves the previous asset in place.
			if (billboardSocket.isItemActive)
				local_billboard = billboardSocket.GetData<BillboardAsset>();
			//flow
			_refTarget.billboard = local_billboard;
			// The property is assigned before flow continues, so downstream nodes see the new
			// billboard.
			return base.Execute(addl);
		}
		//code tooltip
		public override string GetTooltip()
		{
			// Fixed text that does not depend on the node's inputs.
			return "billboard\r\n\r\nThe BillboardAsset to render.\r\n\r\n";
		}
	}
}
