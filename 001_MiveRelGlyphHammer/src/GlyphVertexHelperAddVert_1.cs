/*
 * Appends a vertex to a UnityEngine.UI.VertexHelper using the short AddVert overload, which takes
 * only position, color and the first UV set. The helper socket is required. The three attribute
 * sockets are optional, and each falls back to the field value kept from the previous run.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[4]{ typeof (UnityEngine.UI.VertexHelper), typeof (UnityEngine.Vector3), typeof (UnityEngine.Color32), typeof (UnityEngine.Vector2) })]
   [GlyphNode("UI/VertexHelper/AddVert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddVert (position, color, uv0)")]
   public class GlyphVertexHelperAddVert_1:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.VertexHelper), true, "VertexHelper", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Vector3), true, "position", "local_position", false, true, false)]
      public GlyphDataSocket positionSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Color32), true, "color", null, false, true, false)]
      public GlyphDataSocket colorSocket;
      [GlyphDataSocketAttribute(typeof (UnityEngine.Vector2), true, "uv0", "local_uv0", false, true, false)]
      public GlyphDataSocket uv0Socket;
      public UnityEngine.UI.VertexHelper _refTarget;
      // These fields keep their last values between runs: position and uv0 start as zero vectors,
      // and color starts as a Color32 with all bytes 0.
      public UnityEngine.Vector3 local_position;
      public UnityEngine.Color32 local_color;
      public UnityEngine.Vector2 local_uv0;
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
         // For this overload Unity fills uv1, normal and tangent with its own defaults; the
         // six-argument node sets them explicitly. The new vertex gets the next index, so after
         // three calls on an empty helper, indices 0, 1 and 2 are ready for AddTriangle.
         _refTarget.AddVert(local_position, local_color, local_uv0);
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void VertexHelper.AddVert(Vector3 position, Color32 color, Vector2 uv0)\r\n\r\nAdd a single vertex to the stream.\r\n\r\nposition\r\ncolor\r\nuv0\r\nuv1\r\nnormal\r\ntangent\r\nv\r\n";
      }
   }
}
