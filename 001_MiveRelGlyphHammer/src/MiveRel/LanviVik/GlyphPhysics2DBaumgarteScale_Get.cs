/*
 * Exposes the current global Physics2D.baumgarteScale as a float output plug.
 * baumgarteScale_GetData reads the setting fresh on every query and caches nothing, so the plug
 * shows whatever a setter node or other code wrote last.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsSocket(new System.Type[]
    {
        typeof(float)
    })]
    [GlyphNode("Physics/Physics2D/BaumgarteScale", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BaumgarteScale_Get")]
    public class GlyphPhysics2DBaumgarteScale_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "baumgarteScale_GetData", true, "baumgarteScale", false, false)]
        public GlyphDataPlug baumgarteScalePlug;

        public object baumgarteScale_GetData()
        {
            return Physics2D.baumgarteScale;
        }

		public override string GetTooltip()
		{
			return "baumgarteScale\r\n\r\nThe scale factor that controls how fast overlaps are resolved.\r\n\r\n";
		}
    }
}
