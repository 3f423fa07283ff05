/*
 * Replaces the onValueChanged event object of a UnityEngine.UI.Toggle with one taken from a
 * socket, as one execution step. The whole ToggleEvent is swapped, so listeners registered only on
 * the previous event object are no longer called by this toggle.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[2]{ typeof (UnityEngine.UI.Toggle), typeof (UnityEngine.UI.Toggle.ToggleEvent) })]
   [GlyphNode("UI/Toggle/OnValueChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnValueChanged_Set")]
   public class GlyphToggleOnValueChanged:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle.ToggleEvent), true, "onValueChanged", null, false, true, false)]
      public GlyphDataSocket onValueChangedSocket;
      public UnityEngine.UI.Toggle _refTarget;
      public UnityEngine.UI.Toggle.ToggleEvent local_onValueChanged;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
         // An inactive socket leaves local_onValueChanged as it was, so the event object from the
         // previous run is assigned, or null on the first run.
         if(onValueChangedSocket.isItemActive)
         {
            local_onValueChanged = onValueChangedSocket.GetData<UnityEngine.UI.Toggle.ToggleEvent>();
         }
         _refTarget.onValueChanged = local_onValueChanged;
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "onValueChanged\r\n\r\nCallback executed when the value of the toggle is changed.\r\n\r\n";
      }
   }
}
