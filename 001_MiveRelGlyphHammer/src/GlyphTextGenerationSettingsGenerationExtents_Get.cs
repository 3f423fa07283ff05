/*
 * Getter node with no execution step: each time its plug is read it fetches the settings from the
 * input socket and returns their generationExtents as a boxed Vector2.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/GenerationExtents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "GenerationExtents_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2) })]

   public class GlyphTextGenerationSettingsGenerationExtents_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      [GlyphDataPlug(typeof(UnityEngine.Vector2), "generationExtents_GetData", true, "generationExtents", false)]
      public GlyphDataPlug generationExtentsPlug;
      // Pulled on demand through the plug, which names it by string in the attribute above; an
      // inactive settings socket raises GlyphInvalidDataException rather than returning a default.
      public object generationExtents_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         // Caches the fetched settings in _refTarget on every read.
         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.generationExtents;
      }

      public override string GetTooltip()
      {
         return "generationExtents\r\n\r\nExtents that the generator will attempt to fit the text in.\r\n\r\n";
      }
   }
}
