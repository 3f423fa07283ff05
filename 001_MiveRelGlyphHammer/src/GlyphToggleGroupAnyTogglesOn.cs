/*
 * Calls AnyTogglesOn on a UnityEngine.UI.ToggleGroup during an execution step and stores the
 * answer in retValue, which the result plug serves through ResultGetData. Reading the plug
 * therefore gives the answer from the last run, not a fresh query of the group.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[1]{ typeof (UnityEngine.UI.ToggleGroup) })]
   [GlyphSupportsSocket(new System.Type[1]{ typeof (bool) })]
   [GlyphNode("UI/ToggleGroup/AnyTogglesOn", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnyTogglesOn ()")]
   public class GlyphToggleGroupAnyTogglesOn:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.ToggleGroup), true, "ToggleGroup", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      public UnityEngine.UI.ToggleGroup _refTarget;
      public bool retValue;
      [GlyphDataPlugAttribute(typeof (bool), "ResultGetData", true, "Boolean", false, false)]
      public GlyphDataPlug result;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ToggleGroup>();
         retValue = _refTarget.AnyTogglesOn();
         return base.Execute(addl);
      }
      // Returns the stored result without touching the group; before the first Execute this is
      // false, the default for bool.
      public object ResultGetData()
      {
         return retValue;
      }
      public override string GetTooltip()
      {
         return "Bool ToggleGroup.AnyTogglesOn()\r\n\r\nAre any of the toggles on?\r\n\r\n";
      }
   }
}
