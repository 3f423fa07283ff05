/*
 * Reads the toggleTransition mode of a UnityEngine.UI.Toggle as a data output, computed only when
 * asked for; as a GlyphNoOp it does nothing in an execution step.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[1]{ typeof (UnityEngine.UI.Toggle) })]
   [GlyphSupportsSocket(new System.Type[1]{ typeof (UnityEngine.UI.Toggle.ToggleTransition) })]
   [GlyphNode("UI/Toggle/ToggleTransition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ToggleTransition_Get")]
   public class GlyphToggleToggleTransition_Get:GlyphNoOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      public UnityEngine.UI.Toggle _refTarget;
      [GlyphDataPlugAttribute(typeof (UnityEngine.UI.Toggle.ToggleTransition), "toggleTransition_GetData", true, "toggleTransition", false, false)]
      public GlyphDataPlug toggleTransitionPlug;
      // Gets the toggle on every call and returns the mode boxed as object; the _refTarget field
      // only remembers the last toggle read.
      public object toggleTransition_GetData()
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
         return _refTarget.toggleTransition;
      }
      public override string GetTooltip()
      {
         return "toggleTransition\r\n\r\nTransition mode for the toggle.\r\n\r\n";
      }
   }
}
