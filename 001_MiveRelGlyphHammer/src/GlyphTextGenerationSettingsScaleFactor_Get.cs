/*
 * Publishes the scaleFactor of an incoming TextGenerationSettings as a float output, reading the
 * settings socket each time the plug is evaluated.
 */
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ScaleFactor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ScaleFactor_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(System.Single) })]

   public class GlyphTextGenerationSettingsScaleFactor_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      // The getter is named by string here, so renaming it needs this argument updated.
      [GlyphDataPlug(typeof(System.Single), "scaleFactor_GetData", true, "scaleFactor", false)]
      public GlyphDataPlug scaleFactorPlug;
      // Throws GlyphInvalidDataException when the settings socket is inactive; otherwise keeps the
      // settings in _refTarget and returns scaleFactor boxed.
      public object scaleFactor_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.scaleFactor;
      }

      public override string GetTooltip()
      {
         // Tooltip text is the same as the setter node's.
         return "scaleFactor\r\n\r\nA scale factor for the text. This is useful if the Text is on a Canvas and the canvas is scaled.\r\n\r\n";
      }
   }
}
