using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to get .billboard
	[GlyphSupportsPlug(new System.Type[] { typeof(BillboardRenderer) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(BillboardAsset) })]
	[GlyphNode("BillboardRenderer/Billboard", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Billboard_Get")]
	public class GlyphBillboardRendererBillboard_Get : GlyphNoOp
	{
		//op variables
		public BillboardRenderer _refTarget = default(BillboardRenderer);
		// The BillboardRenderer input is required. billboard_GetData throws when it is not
		// connected.
		[GlyphDataSocket(typeof(BillboardRenderer), true, "BillboardRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The value is returned as object. Consumers cast it back to BillboardAsset.
		[GlyphDataPlug(typeof(BillboardAsset), "billboard_GetData", true, "billboard", false, false)]
		public GlyphDataPlug billboardPlug;
		//data plug functions
		public object billboard_GetData()
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//get the variable reference
			_refTarget =_refTargetSocket.GetData<BillboardRenderer>();
			// The value is read live on every query and may be null when no asset is assigned.
			return _refTarget.billboard;
		}
		//code tooltip
		public override string GetTooltip()
		{
			return "billboard\r\n\r\nThe BillboardAsset to render.\r\n\r\n";
		}
	}
}
