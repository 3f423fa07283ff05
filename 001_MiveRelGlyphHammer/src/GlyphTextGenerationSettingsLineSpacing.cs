/*
 * Node that writes lineSpacing into a TextGenerationSettings during execution, taking the float
 * from lineSpacingSocket when active and from local_lineSpacing otherwise, and republishing the
 * modified settings on its result plug.
 */
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/LineSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "LineSpacing_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(System.Single) })]

   public class GlyphTextGenerationSettingsLineSpacing : GlyphOp
   {
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      // Fallback multiplier that keeps the last socket value across runs, so a socket giving 1.5
      // once and then going inactive still yields 1.5, and an unassigned field yields 0.
      public System.Single local_lineSpacing;

      [GlyphDataSocket(typeof(System.Single), true, "lineSpacing", "local_lineSpacing")]
      public GlyphDataSocket lineSpacingSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         if (lineSpacingSocket.isItemActive)
         {
            local_lineSpacing = lineSpacingSocket.GetData<System.Single>();
         }

         _refTarget.lineSpacing = local_lineSpacing;

         // Passes addl on and returns whatever GlyphOp.Execute gives as this node's execution
         // plugs.
         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "lineSpacing\r\n\r\nThe line spacing multiplier.\r\n\r\n";
      }
   }
}
