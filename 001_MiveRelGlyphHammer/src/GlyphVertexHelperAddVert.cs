/*
 * Appends one fully described vertex to a UnityEngine.UI.VertexHelper as one execution step, using
 * the six-attribute AddVert overload. The helper must come from its socket, and each of the six
 * attributes comes from its own optional socket. An attribute whose socket is inactive uses the
 * field value from the previous run, or the type's zero value if there was none.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[7]{ typeof (UnityEngine.UI.VertexHelper), typeof (UnityEngine.Vector3), typeof (UnityEngine.Color32), typeof (UnityEngine.Vector2), typeof (UnityEngine.Vector2), typeof (UnityEngine.Vector3), typeof (UnityEngine.Vector4) })]
   [GlyphNode("UI/VertexHelper/AddVert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddVert (position, color, uv0, uv1, normal, tangent)")]
   public class GlyphVertexHelperAddVert:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.VertexHelper), true, "VertexHelper", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Vector3), true, "position", "local_position", false, true, false)]
      public GlyphDataSocket positionSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Color32), true, "color", null, false, true, false)]
      public GlyphDataSocket colorSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Vector2), true, "uv0", "local_uv0", false, true, false)]
      public GlyphDataSocket uv0Socket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Vector2), true, "uv1", "local_uv1", false, true, false)]
      public GlyphDataSocket uv1Socket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Vector3), true, "normal", "local_normal", false, true, false)]
      public GlyphDataSocket normalSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Vector4), true, "tangent", null, false, true, false)]
      public GlyphDataSocket tangentSocket;
      public UnityEngine.UI.VertexHelper _refTarget;
      // The six local_ fields persist between runs and are passed to AddVert in this order:
      // position, color, uv0, uv1, normal, tangent.
      public UnityEngine.Vector3 local_position;
      // The default is a Color32 with all four bytes 0, which is transparent black with alpha 0.
      public UnityEngine.Color32 local_color;
      public UnityEngine.Vector2 local_uv0;
      public UnityEngine.Vector2 local_uv1;
      public UnityEngine.Vector3 local_normal;
      // The default tangent and normal are zero vectors. The socket attributes for color and
      // tangent pass null where the others pass a local_ field name.
      public UnityEngine.Vector4 local_tangent;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.VertexHelper>();
         if(positionSocket.isItemActive)
         {
            local_position = positionSocket.GetData<UnityEngine.Vector3>();
         }
         if(colorSocket.isItemActive)
         {
            local_color = colorSocket.GetData<UnityEngine.Color32>();
         }
         if(uv0Socket.isItemActive)
         {
            local_uv0 = uv0Socket.GetData<UnityEngine.Vector2>();
         }
         if(uv1Socket.isItemActive)
         {
            local_uv1 = uv1Socket.GetData<UnityEngine.Vector2>();
         }
         if(normalSocket.isItemActive)
         {
            local_normal = normalSocket.GetData<UnityEngine.Vector3>();
         }
         if(tangentSocket.isItemActive)
         {
            local_tangent = tangentSocket.GetData<UnityEngine.Vector4>();
         }
         // A call adds one vertex and no indices, so currentIndexCount does not change. Triangles
         // are added separately, for example with the AddTriangle node over the indices of
         // vertices added this way.
         _refTarget.AddVert(local_position, local_color, local_uv0, local_uv1, local_normal, local_tangent);
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void VertexHelper.AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent)\r\n\r\nAdd a single vertex to the stream.\r\n\r\nposition\r\ncolor\r\nuv0\r\nuv1\r\nnormal\r\ntangent\r\nv\r\n";
      }
   }
}
