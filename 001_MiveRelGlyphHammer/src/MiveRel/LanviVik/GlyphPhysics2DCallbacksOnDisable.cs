/*
 * Sets the global Physics2D.callbacksOnDisable flag when executed. According to its tooltip, this
 * flag decides whether exit callbacks fire when a Collider2D is disabled. Execute takes the bool
 * from the socket when it is active, otherwise it applies local_callbacksOnDisable again, which
 * defaults to false.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[]
    {
        typeof(bool)
    })]
    [GlyphNode("Physics/Physics2D/CallbacksOnDisable", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CallbacksOnDisable_Set")]
    public class GlyphPhysics2DCallbacksOnDisable : GlyphOp
    {
        public bool local_callbacksOnDisable;

        [GlyphDataSocket(typeof(bool), true, "callbacksOnDisable", "local_callbacksOnDisable", false, true, false)]
        public GlyphDataSocket callbacksOnDisableSocket;



        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (callbacksOnDisableSocket.isItemActive)
            {
                local_callbacksOnDisable = callbacksOnDisableSocket.GetData<bool>();
            }
            // Because the write is global, the last setter to execute decides the behaviour for
            // every Collider2D.
            Physics2D.callbacksOnDisable = local_callbacksOnDisable;
            return base.Execute(addl);
        }

		public override string GetTooltip()
		{
			return "callbacksOnDisable\r\n\r\nUse this to control whether or not the appropriate OnCollisionExit2D or OnTriggerExit2D callbacks should be called when a Collider2D is disabled.\r\n\r\n";
		}
    }
}
