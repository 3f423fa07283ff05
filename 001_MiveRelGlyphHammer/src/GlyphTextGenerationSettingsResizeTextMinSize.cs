/*
 * Writes resizeTextMinSize into a TextGenerationSettings copy during execution, with the integer
 * coming from resizeTextMinSizeSocket when active and from local_resizeTextMinSize otherwise; the
 * updated copy is what ResultGetData returns.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ResizeTextMinSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ResizeTextMinSize_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(System.Int32) })]

   public class GlyphTextGenerationSettingsResizeTextMinSize : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Fallback minimum; an active socket overwrites it, so the most recent socket value persists
      // into runs where the socket is inactive, and an unassigned field gives 0.
      public System.Int32 local_resizeTextMinSize;

      [GlyphDataSocket(typeof(System.Int32), true, "resizeTextMinSize", "local_resizeTextMinSize")]
      public GlyphDataSocket resizeTextMinSizeSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         // An inactive settings input throws GlyphInvalidDataException, leaving _refTarget as it
         // was.
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (resizeTextMinSizeSocket.isItemActive)
         {
            local_resizeTextMinSize = resizeTextMinSizeSocket.GetData<System.Int32>();
         }

         _refTarget.resizeTextMinSize = local_resizeTextMinSize;

         // Control continues through GlyphOp.Execute with the same addl argument.
         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "resizeTextMinSize\r\n\r\nMinimum size for resized text.\r\n\r\n";
      }
   }
}
