/*
 * Adds one triangle, given as three vertex indices, to a UnityEngine.UI.VertexHelper as one
 * execution step. The helper comes from the required socket. Each index comes from its own
 * optional socket; when that socket is inactive, the index keeps its value from the last run,
 * which starts at 0.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[4]{ typeof (UnityEngine.UI.VertexHelper), typeof (int), typeof (int), typeof (int) })]
   [GlyphNode("UI/VertexHelper/AddTriangle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddTriangle (idx0, idx1, idx2)")]
   public class GlyphVertexHelperAddTriangle:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.VertexHelper), true, "VertexHelper", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (int), true, "idx0", "local_idx0", false, true, false)]
      public GlyphDataSocket idx0Socket;
      [GlyphDataSocketAttribute(typeof (int), true, "idx1", "local_idx1", false, true, false)]
      public GlyphDataSocket idx1Socket;
      [GlyphDataSocketAttribute(typeof (int), true, "idx2", "local_idx2", false, true, false)]
      public GlyphDataSocket idx2Socket;
      public UnityEngine.UI.VertexHelper _refTarget;
      // The indices point to vertices already added to the helper, counted from 0 in the order
      // they were added. With four vertices 0 to 3, calls with 0,1,2 and then 2,3,0 cover a quad.
      public int local_idx0;
      public int local_idx1;
      public int local_idx2;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.VertexHelper>();
         if(idx0Socket.isItemActive)
         {
            local_idx0 = idx0Socket.GetData<int>();
         }
         if(idx1Socket.isItemActive)
         {
            local_idx1 = idx1Socket.GetData<int>();
         }
         if(idx2Socket.isItemActive)
         {
            local_idx2 = idx2Socket.GetData<int>();
         }
         // Each call appends three indices, so currentIndexCount rises by 3, for example from 0 to
         // 3.
         _refTarget.AddTriangle(local_idx0, local_idx1, local_idx2);
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void VertexHelper.AddTriangle(Int idx0, Int idx1, Int idx2)\r\n\r\nAdd a triangle to the buffer.\r\n\r\nidx0Index 0.\r\nidx1Index 1.\r\nidx2Index 2.\r\n";
      }
   }
}
