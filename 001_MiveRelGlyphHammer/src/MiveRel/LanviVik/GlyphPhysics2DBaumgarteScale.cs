/*
 * Writes a float into the global Physics2D.baumgarteScale each time the node runs, so the change
 * reaches all 2D physics and not just one object. Execute refreshes local_baumgarteScale from its
 * socket only when that socket is active, applies the value, then returns what base.Execute
 * yields.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[]
    {
        typeof(float)
    })]
    [GlyphNode("Physics/Physics2D/BaumgarteScale", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BaumgarteScale_Set")]
    public class GlyphPhysics2DBaumgarteScale : GlyphOp
    {
        public float local_baumgarteScale;

        [GlyphDataSocket(typeof(float), true, "baumgarteScale", "local_baumgarteScale", false, true, false)]
        public GlyphDataSocket baumgarteScaleSocket;



        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // With the socket inactive, the field keeps its last or serialized value, so every run
            // applies that same setting again.
            if (baumgarteScaleSocket.isItemActive)
            {
                local_baumgarteScale = baumgarteScaleSocket.GetData<float>();
            }
            Physics2D.baumgarteScale = local_baumgarteScale;
            return base.Execute(addl);
        }

		public override string GetTooltip()
		{
			return "baumgarteScale\r\n\r\nThe scale factor that controls how fast overlaps are resolved.\r\n\r\n";
		}
    }
}
