/*
 * Getter node reporting the textAnchor of an incoming TextGenerationSettings through
 * textAnchorPlug, evaluated whenever the plug is read.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/TextAnchor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "TextAnchor_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.TextAnchor) })]

   public class GlyphTextGenerationSettingsTextAnchor_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      // Ties the plug to textAnchor_GetData by its string name.
      [GlyphDataPlug(typeof(UnityEngine.TextAnchor), "textAnchor_GetData", true, "textAnchor", false)]
      public GlyphDataPlug textAnchorPlug;
      // Checks the settings socket and throws GlyphInvalidDataException if it is inactive;
      // otherwise stores the settings in _refTarget and returns the TextAnchor value boxed as
      // object.
      public object textAnchor_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.textAnchor;
      }

      public override string GetTooltip()
      {
         // Property name, blank line, description, blank line, with CRLF breaks.
         return "textAnchor\r\n\r\nHow is the generated text anchored.\r\n\r\n";
      }
   }
}
