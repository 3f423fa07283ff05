/*
 * Setter node: reads TextGenerationSettings from its settings socket, assigns generationExtents
 * from the Vector2 socket or the stored local value, exposes the updated copy through the result
 * plug, then continues execution via GlyphOp.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/GenerationExtents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "GenerationExtents_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(UnityEngine.Vector2) })]

   public class GlyphTextGenerationSettingsGenerationExtents : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      // Boxes and returns _refTarget as left by the latest Execute; before any run it is the
      // struct's default value.
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Fallback extents used whenever generationExtentsSocket is inactive; a socket value read
      // during Execute replaces it for later runs too, and an unset field gives (0, 0).
      public UnityEngine.Vector2 local_generationExtents;

      [GlyphDataSocket(typeof(UnityEngine.Vector2), true, "generationExtents", "local_generationExtents")]
      public GlyphDataSocket generationExtentsSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (generationExtentsSocket.isItemActive)
         {
            local_generationExtents = generationExtentsSocket.GetData<UnityEngine.Vector2>();
         }

         _refTarget.generationExtents = local_generationExtents;

         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "generationExtents\r\n\r\nExtents that the generator will attempt to fit the text in.\r\n\r\n";
      }
   }
}
