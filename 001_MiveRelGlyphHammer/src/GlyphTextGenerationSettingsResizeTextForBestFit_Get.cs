/*
 * Reads resizeTextForBestFit out of an incoming TextGenerationSettings and offers it as a boolean
 * data plug, with no execution behaviour of its own.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ResizeTextForBestFit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ResizeTextForBestFit_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(System.Boolean) })]

   public class GlyphTextGenerationSettingsResizeTextForBestFit_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      [GlyphDataPlug(typeof(System.Boolean), "resizeTextForBestFit_GetData", true, "resizeTextForBestFit", false)]
      public GlyphDataPlug resizeTextForBestFitPlug;
      // Called whenever resizeTextForBestFitPlug is read: checks the settings socket, throwing
      // GlyphInvalidDataException if inactive, stores the fetched settings in _refTarget, and
      // returns the flag as a boxed bool.
      public object resizeTextForBestFit_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.resizeTextForBestFit;
      }

      public override string GetTooltip()
      {
         // Same text as the setter node's tooltip.
         return "resizeTextForBestFit\r\n\r\nShould the text be resized to fit the configured bounds?\r\n\r\n";
      }
   }
}
