/*
 * Sets the toggleTransition mode of a UnityEngine.UI.Toggle, which controls how its graphic
 * changes when switched, as one execution step. The toggle socket is required and the mode socket
 * is optional.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[2]{ typeof (UnityEngine.UI.Toggle), typeof (UnityEngine.UI.Toggle.ToggleTransition) })]
   [GlyphNode("UI/Toggle/ToggleTransition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ToggleTransition_Set")]
   public class GlyphToggleToggleTransition:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle.ToggleTransition), true, "toggleTransition", "local_toggleTransition", false, true, false)]
      public GlyphDataSocket toggleTransitionSocket;
      public UnityEngine.UI.Toggle _refTarget;
      // This is the mode written to the toggle. It starts at the enum's zero value,
      // ToggleTransition.None, and keeps the last socket value between runs, so an inactive mode
      // socket repeats the previous setting.
      public UnityEngine.UI.Toggle.ToggleTransition local_toggleTransition;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
         if(toggleTransitionSocket.isItemActive)
         {
            local_toggleTransition = toggleTransitionSocket.GetData<UnityEngine.UI.Toggle.ToggleTransition>();
         }
         _refTarget.toggleTransition = local_toggleTransition;
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "toggleTransition\r\n\r\nTransition mode for the toggle.\r\n\r\n";
      }
   }
}
