/*
 * Setter node for the richText flag: it takes TextGenerationSettings from the settings socket,
 * sets richText from richTextSocket or the stored local_richText, and exposes the updated settings
 * through result.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/RichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "RichText_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(System.Boolean) })]

   public class GlyphTextGenerationSettingsRichText : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Used whenever richTextSocket is inactive; it retains the last value the socket supplied,
      // or false if never assigned.
      public System.Boolean local_richText;

      [GlyphDataSocket(typeof(System.Boolean), true, "richText", "local_richText")]
      public GlyphDataSocket richTextSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         // Reading the socket here also updates the stored fallback for later runs.
         if (richTextSocket.isItemActive)
         {
            local_richText = richTextSocket.GetData<System.Boolean>();
         }

         // As TextGenerationSettings is a struct, this changes only _refTarget.
         _refTarget.richText = local_richText;

         // Returns whatever GlyphOp.Execute produces for addl.
         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "richText\r\n\r\nAllow rich text markup in generation.\r\n\r\n";
      }
   }
}
