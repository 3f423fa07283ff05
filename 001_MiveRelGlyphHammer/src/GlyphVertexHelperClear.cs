/*
 * Empties a UnityEngine.UI.VertexHelper as one execution step, removing its vertices and indices.
 * Afterwards both the vertex count and currentIndexCount are 0.
 */
namespace MiveRel.GlyphHammer
{
   [GlyphSupportsPlug(new System.Type[1]{ typeof (UnityEngine.UI.VertexHelper) })]
   [GlyphNode("UI/VertexHelper/Clear", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Clear ()")]
   public class GlyphVertexHelperClear:GlyphOp
   {
      [GlyphDataSocketAttribute(typeof (UnityEngine.UI.VertexHelper), true, "VertexHelper", null, false, true, false, hasPriority=true)]
      public GlyphDataSocket _refTargetSocket;
      public UnityEngine.UI.VertexHelper _refTarget;
      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         if(!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }
         // An inactive helper socket throws GlyphInvalidDataException before Clear runs, so the
         // helper is left as it was.
         _refTarget = _refTargetSocket.GetData<UnityEngine.UI.VertexHelper>();
         _refTarget.Clear();
         return base.Execute(addl);
      }
      public override string GetTooltip()
      {
         return "Void VertexHelper.Clear()\r\n\r\nClear all vertices from the stream.\r\n\r\n";
      }
   }
}
