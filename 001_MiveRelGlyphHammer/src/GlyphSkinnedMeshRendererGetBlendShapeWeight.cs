/*
 * Node that reads a blend shape weight from a SkinnedMeshRenderer in two steps. Execute requires
 * an active renderer socket, updates the cached index when its socket is active, and stores
 * GetBlendShapeWeight's answer in retValue. The result plug later reads that stored value through
 * ResultGetData, so it reflects the most recent Execute.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "SkinnedMeshRenderer/GetBlendShapeWeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBlendShapeWeight (index)" )]
    [GlyphSupportsPlug( new Type[] { typeof(SkinnedMeshRenderer), typeof(int) })]
    [GlyphSupportsSocket( new Type[] { typeof(float) })]
    public class GlyphSkinnedMeshRendererGetBlendShapeWeight : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public SkinnedMeshRenderer _refTarget ;
        [GlyphDataSocketAttribute( typeof(int), true, "index", "local_index", false, true, false )]
        public GlyphDataSocket indexSocket;
        public int local_index ;
        // 0f until Execute has completed once; kept until the next run overwrites it.
        public float retValue;
        [GlyphDataPlugAttribute( typeof(float), "ResultGetData", true, "Single", false, false )]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                 throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();

            if (indexSocket.isItemActive)
            {
                local_index = indexSocket.GetData<int>();
            }
            
            // Example: an index socket that was never active leaves local_index at 0, so this asks
            // for the weight of blend shape 0.
            retValue = _refTarget.GetBlendShapeWeight(local_index);
            return base.Execute(addl);
        }


        public object ResultGetData(){
            

            // Boxes the cached float; it does not query the renderer again.
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Float SkinnedMeshRenderer.GetBlendShapeWeight(Int index)\r\n\r\nReturns weight of BlendShape on this renderer.\r\n\r\nindex\r\n";
        }
    }
}
