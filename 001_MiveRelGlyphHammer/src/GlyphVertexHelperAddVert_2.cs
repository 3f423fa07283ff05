/*
 * Appends a vertex given as a whole UnityEngine.UIVertex struct to a UnityEngine.UI.VertexHelper
 * as one execution step. The helper socket is required and the vertex socket is optional.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[2]{ typeof (UnityEngine.UI.VertexHelper), typeof (UnityEngine.UIVertex) })]
   [GlyphNode("UI/VertexHelper/AddVert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddVert (v)")]
   public class GlyphVertexHelperAddVert_2:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.VertexHelper), true, "VertexHelper", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.UIVertex), true, "v", null, false, true, false)]
      public GlyphDataSocket vSocket;
      public UnityEngine.UI.VertexHelper _refTarget;
      // Holds the vertex passed to AddVert. An inactive socket reuses the struct from the previous
      // run, and before any input it is default(UIVertex), with every field zero.
      public UnityEngine.UIVertex local_v;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.VertexHelper>();
         if(vSocket.isItemActive)
         {
            local_v = vSocket.GetData<UnityEngine.UIVertex>();
         }
         // The struct's own fields decide every attribute of the new vertex.
         _refTarget.AddVert(local_v);
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void VertexHelper.AddVert(UIVertex v)\r\n\r\nAdd a single vertex to the stream.\r\n\r\nposition\r\ncolor\r\nuv0\r\nuv1\r\nnormal\r\ntangent\r\nv\r\n";
      }
   }
}
