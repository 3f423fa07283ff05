/*
 * Reports the current global Physics2D.callbacksOnDisable as a bool output plug.
 * callbacksOnDisable_GetData reads the flag fresh on each query and caches nothing, so the value
 * seen depends on when the plug is read relative to any setter node.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsSocket(new System.Type[]
    {
        typeof(bool)
    })]
    [GlyphNode("Physics/Physics2D/CallbacksOnDisable", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CallbacksOnDisable_Get")]
    public class GlyphPhysics2DCallbacksOnDisable_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "callbacksOnDisable_GetData", true, "callbacksOnDisable", false, false)]
        public GlyphDataPlug callbacksOnDisablePlug;

        public object callbacksOnDisable_GetData()
        {
            return Physics2D.callbacksOnDisable;
        }

		public override string GetTooltip()
		{
			return "callbacksOnDisable\r\n\r\nUse this to control whether or not the appropriate OnCollisionExit2D or OnTriggerExit2D callbacks should be called when a Collider2D is disabled.\r\n\r\n";
		}
    }
}
