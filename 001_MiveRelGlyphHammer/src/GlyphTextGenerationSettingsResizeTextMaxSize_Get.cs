/*
 * Getter node returning the resizeTextMaxSize of an incoming TextGenerationSettings as an Int32
 * through resizeTextMaxSizePlug.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/ResizeTextMaxSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "ResizeTextMaxSize_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(System.Int32) })]

   public class GlyphTextGenerationSettingsResizeTextMaxSize_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      // The method name in this attribute has to match resizeTextMaxSize_GetData.
      [GlyphDataPlug(typeof(System.Int32), "resizeTextMaxSize_GetData", true, "resizeTextMaxSize", false)]
      public GlyphDataPlug resizeTextMaxSizePlug;
      // Evaluated on each read of the plug rather than in an execution step; an inactive settings
      // socket throws GlyphInvalidDataException, otherwise the settings are cached in _refTarget
      // and the size is returned boxed.
      public object resizeTextMaxSize_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.resizeTextMaxSize;
      }

      public override string GetTooltip()
      {
         return "resizeTextMaxSize\r\n\r\nMaximum size for resized text.\r\n\r\n";
      }
   }
}
