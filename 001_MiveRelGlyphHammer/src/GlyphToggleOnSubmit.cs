/*
 * Passes a submit event to a UnityEngine.UI.Toggle as one execution step, as if the submit key had
 * been pressed on it. The toggle is required. The event data socket is optional, and the handler
 * gets whatever local_eventData holds at that moment.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[2]{ typeof (UnityEngine.UI.Toggle), typeof (UnityEngine.EventSystems.BaseEventData) })]
   [GlyphNode("UI/Toggle/OnSubmit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnSubmit (eventData)")]
   public class GlyphToggleOnSubmit:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.EventSystems.BaseEventData), true, "eventData", null, false, true, false)]
      public GlyphDataSocket eventDataSocket;
      public UnityEngine.UI.Toggle _refTarget;
      public UnityEngine.EventSystems.BaseEventData local_eventData;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
         // When the event socket is inactive, the event data from a previous run is used again, or
         // null if none was ever supplied. This socket's attribute passes null where the value
         // sockets pass a local_ field name.
         if(eventDataSocket.isItemActive)
         {
            local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>();
         }
         _refTarget.OnSubmit(local_eventData);
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void Toggle.OnSubmit(BaseEventData eventData)\r\n\r\nHandling for when the submit key is pressed.\r\n\r\neventDataCurrent event.\r\n";
      }
   }
}
