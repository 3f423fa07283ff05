/*
 * Appends a quad to a UnityEngine.UI.VertexHelper from an array of vertices taken from an array
 * socket, as one execution step. The helper is required; if the array socket is inactive, the
 * array kept from the last run is used.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[2]{ typeof (UnityEngine.UI.VertexHelper), typeof (UnityEngine.UIVertex) })]
   [GlyphNode("UI/VertexHelper/AddUIVertexQuad", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddUIVertexQuad (verts)")]
   public class GlyphVertexHelperAddUIVertexQuad:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.VertexHelper), true, "VertexHelper", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.UIVertex[]), true, "verts", null, false, true, false, isArrayConnector=true)]
      public GlyphDataSocket vertsSocket;
      public UnityEngine.UI.VertexHelper _refTarget;
      public UnityEngine.UIVertex[] local_verts;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.VertexHelper>();
         if(vertsSocket.isItemActive)
         {
            local_verts = vertsSocket.GetData<UnityEngine.UIVertex[]>();
         }
         // Unity adds the four vertices and two triangles over them. Starting from an empty
         // helper, the vertex count goes to 4 and currentIndexCount to 6.
         _refTarget.AddUIVertexQuad(local_verts);
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void VertexHelper.AddUIVertexQuad(UIVertex[] verts)\r\n\r\nAdd a quad to the stream.\r\n\r\nverts4 Vertices representing the quad.\r\n";
      }
   }
}
