/*
 * Execution node that sets scaleFactor on an incoming TextGenerationSettings, using the float from
 * scaleFactorSocket if active and local_scaleFactor otherwise, then offers the modified settings
 * on its result plug.
 */
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ScaleFactor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ScaleFactor_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(System.Single) })]

   public class GlyphTextGenerationSettingsScaleFactor : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      // Boxed copy of the settings from the latest Execute.
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Persistent fallback: a socket value of 2 stored on one run is written again on runs where
      // the socket is inactive; an unassigned field writes 0.
      public System.Single local_scaleFactor;

      [GlyphDataSocket(typeof(System.Single), true, "scaleFactor", "local_scaleFactor")]
      public GlyphDataSocket scaleFactorSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         // The settings check comes first, so an inactive settings socket throws before the scale
         // socket is read or the fallback changes.
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (scaleFactorSocket.isItemActive)
         {
            local_scaleFactor = scaleFactorSocket.GetData<System.Single>();
         }

         _refTarget.scaleFactor = local_scaleFactor;

         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "scaleFactor\r\n\r\nA scale factor for the text. This is useful if the Text is on a Canvas and the canvas is scaled.\r\n\r\n";
      }
   }
}
