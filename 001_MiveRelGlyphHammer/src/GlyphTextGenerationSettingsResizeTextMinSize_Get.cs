/*
 * Exposes resizeTextMinSize from an incoming TextGenerationSettings as an Int32 data plug, reading
 * the settings each time the value is requested.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ResizeTextMinSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ResizeTextMinSize_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(System.Int32) })]

   public class GlyphTextGenerationSettingsResizeTextMinSize_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      [GlyphDataPlug(typeof(System.Int32), "resizeTextMinSize_GetData", true, "resizeTextMinSize", false)]
      public GlyphDataPlug resizeTextMinSizePlug;
      // Fails with GlyphInvalidDataException when the settings socket is inactive; otherwise
      // caches the settings in _refTarget and returns the minimum size boxed as object.
      public object resizeTextMinSize_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.resizeTextMinSize;
      }

      public override string GetTooltip()
      {
         // Property name, then the description, separated and followed by CRLF blank lines.
         return "resizeTextMinSize\r\n\r\nMinimum size for resized text.\r\n\r\n";
      }
   }
}
