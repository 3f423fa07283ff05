/*
 * Getter node whose plug yields the richText flag of an incoming TextGenerationSettings, computed
 * on each read with no execution step.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/RichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "RichText_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(System.Boolean) })]

   public class GlyphTextGenerationSettingsRichText_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      // Links the plug to richText_GetData by name.
      [GlyphDataPlug(typeof(System.Boolean), "richText_GetData", true, "richText", false)]
      public GlyphDataPlug richTextPlug;
      // Throws GlyphInvalidDataException if the settings socket is inactive; otherwise stores the
      // fetched settings in _refTarget and returns richText boxed as a bool.
      public object richText_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         // Each call replaces _refTarget, so it reflects the last read rather than any execution.
         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.richText;
      }

      public override string GetTooltip()
      {
         return "richText\r\n\r\nAllow rich text markup in generation.\r\n\r\n";
      }
   }
}
