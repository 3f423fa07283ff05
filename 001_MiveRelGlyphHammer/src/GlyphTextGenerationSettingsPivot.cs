/*
 * Execution node that copies the incoming TextGenerationSettings, overwrites its pivot with a
 * Vector2 from pivotSocket or the stored local_pivot, and makes the result readable through
 * ResultGetData.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/Pivot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "Pivot_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(UnityEngine.Vector2) })]

   public class GlyphTextGenerationSettingsPivot : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Pivot written when pivotSocket is inactive; it holds the last value read from the socket,
      // or (0, 0) if never assigned.
      public UnityEngine.Vector2 local_pivot;

      [GlyphDataSocket(typeof(UnityEngine.Vector2), true, "pivot", "local_pivot")]
      public GlyphDataSocket pivotSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         // A missing settings input aborts the run with GlyphInvalidDataException before any field
         // changes.
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (pivotSocket.isItemActive)
         {
            local_pivot = pivotSocket.GetData<UnityEngine.Vector2>();
         }

         // Only this node's struct copy changes here.
         _refTarget.pivot = local_pivot;

         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "pivot\r\n\r\nGenerated vertices are offset by the pivot.\r\n\r\n";
      }
   }
}
