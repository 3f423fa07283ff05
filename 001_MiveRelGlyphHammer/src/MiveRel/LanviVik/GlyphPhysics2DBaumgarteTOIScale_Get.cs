/*
 * Exposes the current global Physics2D.baumgarteTOIScale as a float output plug.
 * baumgarteTOIScale_GetData reads the setting fresh on each query and stores nothing, so the
 * result depends on whether a setter node has run before the plug is read.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsSocket(new System.Type[]
    {
        typeof(float)
    })]
    [GlyphNode("Physics/Physics2D/BaumgarteTOIScale", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BaumgarteTOIScale_Get")]
    public class GlyphPhysics2DBaumgarteTOIScale_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "baumgarteTOIScale_GetData", true, "baumgarteTOIScale", false, false)]
        public GlyphDataPlug baumgarteTOIScalePlug;

        public object baumgarteTOIScale_GetData()
        {
            return Physics2D.baumgarteTOIScale;
        }

		public override string GetTooltip()
		{
			return "baumgarteTOIScale\r\n\r\nThe scale factor that controls how fast TOI overlaps are resolved.\r\n\r\n";
		}
    }
}
