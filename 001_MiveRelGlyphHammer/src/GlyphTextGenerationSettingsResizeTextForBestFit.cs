/*
 * Sets the resizeTextForBestFit flag on a TextGenerationSettings: Execute checks the settings
 * input, picks the flag from its socket or the stored field, writes it into the node's copy, and
 * hands off to GlyphOp.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ResizeTextForBestFit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ResizeTextForBestFit_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(System.Boolean) })]

   public class GlyphTextGenerationSettingsResizeTextForBestFit : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      // Returns the copy left by the latest Execute, boxed; the attribute below refers to this
      // method by name.
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Stored flag, used when the socket is inactive; false by default, and overwritten by each
      // socket read so later runs repeat it.
      public System.Boolean local_resizeTextForBestFit;

      [GlyphDataSocket(typeof(System.Boolean), true, "resizeTextForBestFit", "local_resizeTextForBestFit")]
      public GlyphDataSocket resizeTextForBestFitSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         // Fetched fresh each run, so edits made to _refTarget on a previous run are dropped
         // before the flag is reapplied.
         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (resizeTextForBestFitSocket.isItemActive)
         {
            local_resizeTextForBestFit = resizeTextForBestFitSocket.GetData<System.Boolean>();
         }

         _refTarget.resizeTextForBestFit = local_resizeTextForBestFit;

         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "resizeTextForBestFit\r\n\r\nShould the text be resized to fit the configured bounds?\r\n\r\n";
      }
   }
}
