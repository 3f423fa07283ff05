/*
 * Reads the allowSwitchOff flag of a UnityEngine.UI.ToggleGroup on request as a data output; the
 * node derives from GlyphNoOp rather than running an Execute of its own.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[1]{ typeof (UnityEngine.UI.ToggleGroup) })]
   [GlyphSupportsSocket(new System.Type[1]{ typeof (bool) })]
   [GlyphNode("UI/ToggleGroup/AllowSwitchOff", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AllowSwitchOff_Get")]
   public class GlyphToggleGroupAllowSwitchOff_Get:GlyphNoOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.ToggleGroup), true, "ToggleGroup", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      public UnityEngine.UI.ToggleGroup _refTarget;
      [GlyphDataPlugAttribute(typeof (bool), "allowSwitchOff_GetData", true, "allowSwitchOff", false, false)]
      public GlyphDataPlug allowSwitchOffPlug;
      // This is the data source named in the plug attribute. Each call gets the group from its
      // socket again, so the result is the group's flag at the moment of reading, not a stored
      // copy. An inactive socket throws instead of returning a default.
      public object allowSwitchOff_GetData()
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ToggleGroup>();
         return _refTarget.allowSwitchOff;
      }
      public override string GetTooltip()
      {
         return "allowSwitchOff\r\n\r\nIs it allowed that no toggle is switched on?\r\n\r\n";
      }
   }
}
