/*
 * Reports how many indices a UnityEngine.UI.VertexHelper holds, as a data output computed on
 * request; the GlyphNoOp base means it does nothing in an execution step.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[1]{ typeof (UnityEngine.UI.VertexHelper) })]
   [GlyphSupportsSocket(new System.Type[1]{ typeof (int) })]
   [GlyphNode("UI/VertexHelper/CurrentIndexCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CurrentIndexCount_Get")]
   public class GlyphVertexHelperCurrentIndexCount_Get:GlyphNoOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.VertexHelper), true, "VertexHelper", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      public UnityEngine.UI.VertexHelper _refTarget;
      [GlyphDataPlugAttribute(typeof (int), "currentIndexCount_GetData", true, "currentIndexCount", false, false)]
      public GlyphDataPlug currentIndexCountPlug;
      // The count is read fresh on each call. After one AddUIVertexQuad on an empty helper it
      // returns 6, after one AddTriangle it returns 3, and after Clear it returns 0.
      public object currentIndexCount_GetData()
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.VertexHelper>();
         return _refTarget.currentIndexCount;
      }
      public override string GetTooltip()
      {
         return "currentIndexCount\r\n\r\nGet the number of indices set on the VertexHelper.\r\n\r\n";
      }
   }
}
