/*
 * Sets horizontalOverflow on a TextGenerationSettings: Execute copies the settings from the input
 * socket, writes a HorizontalWrapMode taken from the socket or from local_horizontalOverflow, and
 * leaves the result on _refTarget for ResultGetData to hand downstream.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/HorizontalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "HorizontalOverflow_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(UnityEngine.HorizontalWrapMode) })]

   public class GlyphTextGenerationSettingsHorizontalOverflow : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Kept between runs: once a socket value is read it stays here, so a later run with the
      // socket inactive writes that same mode; if never assigned it is the enum's zero value.
      public UnityEngine.HorizontalWrapMode local_horizontalOverflow;

      [GlyphDataSocket(typeof(UnityEngine.HorizontalWrapMode), true, "horizontalOverflow", "local_horizontalOverflow")]
      public GlyphDataSocket horizontalOverflowSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (horizontalOverflowSocket.isItemActive)
         {
            local_horizontalOverflow = horizontalOverflowSocket.GetData<UnityEngine.HorizontalWrapMode>();
         }

         // Assigning to the struct field changes only this node's copy; the settings held upstream
         // keep their old mode.
         _refTarget.horizontalOverflow = local_horizontalOverflow;

         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "horizontalOverflow\r\n\r\nWhat happens to text when it reaches the horizontal generation bounds.\r\n\r\n";
      }
   }
}
