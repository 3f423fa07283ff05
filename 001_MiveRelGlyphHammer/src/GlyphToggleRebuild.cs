/*
 * Calls Rebuild on a UnityEngine.UI.Toggle for a given canvas update stage as one execution step.
 * The toggle is required. The stage comes from an optional socket and otherwise falls back to
 * whatever local_executing holds.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[2]{ typeof (UnityEngine.UI.Toggle), typeof (UnityEngine.UI.CanvasUpdate) })]
   [GlyphNode("UI/Toggle/Rebuild", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Rebuild (executing)")]
   public class GlyphToggleRebuild:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.CanvasUpdate), true, "executing", "local_executing", false, true, false)]
      public GlyphDataSocket executingSocket;
      public UnityEngine.UI.Toggle _refTarget;
      // This is the stage passed to Rebuild. Until a socket value arrives it is the enum's zero
      // value, CanvasUpdate.Prelayout; after that it keeps the last value received.
      public UnityEngine.UI.CanvasUpdate local_executing;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
         if(executingSocket.isItemActive)
         {
            local_executing = executingSocket.GetData<UnityEngine.UI.CanvasUpdate>();
         }
         _refTarget.Rebuild(local_executing);
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void Toggle.Rebuild(CanvasUpdate executing)\r\n\r\nHandling for when the canvas is rebuilt.\r\n\r\nexecuting\r\n";
      }
   }
}
