/*
 * Exposes the onValueChanged event object of a UnityEngine.UI.Toggle as a data output computed on
 * request; as a GlyphNoOp it takes no part in an execution step.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[1]{ typeof (UnityEngine.UI.Toggle) })]
   [GlyphSupportsSocket(new System.Type[1]{ typeof (UnityEngine.UI.Toggle.ToggleEvent) })]
   [GlyphNode("UI/Toggle/OnValueChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnValueChanged_Get")]
   public class GlyphToggleOnValueChanged_Get:GlyphNoOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      public UnityEngine.UI.Toggle _refTarget;
      [GlyphDataPlugAttribute(typeof (UnityEngine.UI.Toggle.ToggleEvent), "onValueChanged_GetData", true, "onValueChanged", false, false)]
      public GlyphDataPlug onValueChangedPlug;
      // Each call gets the toggle from its socket again, so the result follows the toggle
      // connected at that moment. An inactive socket throws GlyphInvalidDataException rather than
      // returning null.
      public object onValueChanged_GetData()
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
         return _refTarget.onValueChanged;
      }
      public override string GetTooltip()
      {
         return "onValueChanged\r\n\r\nCallback executed when the value of the toggle is changed.\r\n\r\n";
      }
   }
}
