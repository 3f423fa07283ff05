/*
 * Exposes the line spacing multiplier of an incoming TextGenerationSettings as a float output,
 * computed when the plug's getter is called rather than during execution.
 */
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/LineSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "LineSpacing_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(System.Single) })]

   public class GlyphTextGenerationSettingsLineSpacing_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      // The string argument must stay in step with the getter method's name.
      [GlyphDataPlug(typeof(System.Single), "lineSpacing_GetData", true, "lineSpacing", false)]
      public GlyphDataPlug lineSpacingPlug;
      // Throws GlyphInvalidDataException when the settings socket is inactive; otherwise caches
      // the settings in _refTarget and returns lineSpacing boxed.
      public object lineSpacing_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.lineSpacing;
      }

      public override string GetTooltip()
      {
         return "lineSpacing\r\n\r\nThe line spacing multiplier.\r\n\r\n";
      }
   }
}
