/*
 * Sets the allowSwitchOff flag of a UnityEngine.UI.ToggleGroup as one step of a node graph.
 * Execute gets the group from its required socket and takes the flag from the second socket only
 * when that socket is active. It then writes the flag to the group and passes control on through
 * the base class.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[2]{ typeof (UnityEngine.UI.ToggleGroup), typeof (bool) })]
   [GlyphNode("UI/ToggleGroup/AllowSwitchOff", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AllowSwitchOff_Set")]
   public class GlyphToggleGroupAllowSwitchOff:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.ToggleGroup), true, "ToggleGroup", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (bool), true, "allowSwitchOff", "local_allowSwitchOff", false, true, false)]
      public GlyphDataSocket allowSwitchOffSocket;
      public UnityEngine.UI.ToggleGroup _refTarget;
      public bool local_allowSwitchOff;
      // If the flag socket is inactive, the value already in local_allowSwitchOff is written
      // instead: the one from an earlier run, or false on the first run.
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ToggleGroup>();
         if(allowSwitchOffSocket.isItemActive)
         {
            local_allowSwitchOff = allowSwitchOffSocket.GetData<bool>();
         }
         _refTarget.allowSwitchOff = local_allowSwitchOff;
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "allowSwitchOff\r\n\r\nIs it allowed that no toggle is switched on?\r\n\r\n";
      }
   }
}
