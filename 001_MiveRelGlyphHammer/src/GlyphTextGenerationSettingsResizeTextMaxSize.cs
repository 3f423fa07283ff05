/*
 * Execution node that sets resizeTextMaxSize on a TextGenerationSettings, taking the integer from
 * its socket or from local_resizeTextMaxSize, and exposing the changed settings via ResultGetData.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ResizeTextMaxSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ResizeTextMaxSize_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(System.Int32) })]

   public class GlyphTextGenerationSettingsResizeTextMaxSize : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Fallback size kept between runs; reading 40 from the socket stores 40 here, so a later run
      // with the socket inactive writes 40 again; unset it is 0.
      public System.Int32 local_resizeTextMaxSize;

      [GlyphDataSocket(typeof(System.Int32), true, "resizeTextMaxSize", "local_resizeTextMaxSize")]
      public GlyphDataSocket resizeTextMaxSizeSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         // Throws before the size socket is read if no active settings arrive.
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (resizeTextMaxSizeSocket.isItemActive)
         {
            local_resizeTextMaxSize = resizeTextMaxSizeSocket.GetData<System.Int32>();
         }

         // Changes this node's struct copy only; downstream nodes see it through the result plug.
         _refTarget.resizeTextMaxSize = local_resizeTextMaxSize;

         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "resizeTextMaxSize\r\n\r\nMaximum size for resized text.\r\n\r\n";
      }
   }
}
