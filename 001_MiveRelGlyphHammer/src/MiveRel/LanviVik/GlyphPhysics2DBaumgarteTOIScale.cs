/*
 * Writes a float into the global Physics2D.baumgarteScale used for time-of-impact overlaps each
 * time the node runs, so the change reaches every 2D physics body. Execute refreshes
 * local_baumgarteTOIScale from its socket only when that socket is active, applies the value, then
 * returns what base.Execute yields.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[]
    {
        typeof(float)
    })]
    [GlyphNode("Physics/Physics2D/BaumgarteTOIScale", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BaumgarteTOIScale_Set")]
    public class GlyphPhysics2DBaumgarteTOIScale : GlyphOp
    {
        public float local_baumgarteTOIScale;

        [GlyphDataSocket(typeof(float), true, "baumgarteTOIScale", "local_baumgarteTOIScale", false, true, false)]
        public GlyphDataSocket baumgarteTOIScaleSocket;



        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket leaves the field unchanged, so the node keeps applying the last
            // or serialized value on each run.
            if (baumgarteTOIScaleSocket.isItemActive)
            {
                local_baumgarteTOIScale = baumgarteTOIScaleSocket.GetData<float>();
            }
            Physics2D.baumgarteTOIScale = local_baumgarteTOIScale;
            return base.Execute(addl);
        }

		public override string GetTooltip()
		{
			return "baumgarteTOIScale\r\n\r\nThe scale factor that controls how fast TOI overlaps are resolved.\r\n\r\n";
		}
    }
}
