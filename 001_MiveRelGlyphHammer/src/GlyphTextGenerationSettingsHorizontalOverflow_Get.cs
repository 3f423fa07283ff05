/*
 * Read-only node that exposes the horizontalOverflow of an incoming TextGenerationSettings as a
 * data plug, computed each time horizontalOverflow_GetData is called.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/HorizontalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "HorizontalOverflow_Get")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
   [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.HorizontalWrapMode) })]

   public class GlyphTextGenerationSettingsHorizontalOverflow_Get : GlyphNoOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;

      [GlyphDataPlug(typeof(UnityEngine.HorizontalWrapMode), "horizontalOverflow_GetData", true, "horizontalOverflow", false)]
      public GlyphDataPlug horizontalOverflowPlug;
      // Requires an active settings socket and throws GlyphInvalidDataException otherwise; on
      // success stores the settings in _refTarget and returns the wrap mode boxed as object.
      public object horizontalOverflow_GetData()
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();


         return _refTarget.horizontalOverflow;
      }

      public override string GetTooltip()
      {
         // The tooltip is the property name, a blank line, the description and a trailing blank
         // line, all with CRLF breaks.
         return "horizontalOverflow\r\n\r\nWhat happens to text when it reaches the horizontal generation bounds.\r\n\r\n";
      }
   }
}
