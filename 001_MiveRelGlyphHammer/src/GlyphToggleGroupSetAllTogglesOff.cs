/*
 * Switches every toggle of a UnityEngine.UI.ToggleGroup off as one execution step. The group comes
 * from the required socket, and an inactive socket throws GlyphInvalidDataException before the
 * group is touched.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[1]{ typeof (UnityEngine.UI.ToggleGroup) })]
   [GlyphNode("UI/ToggleGroup/SetAllTogglesOff", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetAllTogglesOff ()")]
   public class GlyphToggleGroupSetAllTogglesOff:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.ToggleGroup), true, "ToggleGroup", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      public UnityEngine.UI.ToggleGroup _refTarget;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ToggleGroup>();
         // No value is produced, so the node has no data plug; the effect shows only on the group
         // and its toggles.
         _refTarget.SetAllTogglesOff();
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void ToggleGroup.SetAllTogglesOff()\r\n\r\nSwitch all toggles off.\r\n\r\n";
      }
   }
}
