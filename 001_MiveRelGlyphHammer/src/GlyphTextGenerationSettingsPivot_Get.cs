/*
 * Getter node that reports the pivot of an incoming TextGenerationSettings through pivotPlug,
 * fetching the settings fresh on every read.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/Pivot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "Pivot_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2) })]

   public class GlyphTextGenerationSettingsPivot_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      [GlyphDataPlug(typeof(UnityEngine.Vector2), "pivot_GetData", true, "pivot", false)]
      public GlyphDataPlug pivotPlug;
      // Each call re-reads the settings socket, so the returned Vector2 reflects the current
      // input; an inactive socket throws GlyphInvalidDataException instead.
      public object pivot_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         // Also overwrites _refTarget, leaving it holding the settings from the most recent read.
         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.pivot;
      }

      public override string GetTooltip()
      {
         return "pivot\r\n\r\nGenerated vertices are offset by the pivot.\r\n\r\n";
      }
   }
}
