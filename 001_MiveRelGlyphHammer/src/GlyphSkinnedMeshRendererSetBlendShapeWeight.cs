/*
 * Calls SetBlendShapeWeight on a SkinnedMeshRenderer with an index and a weight during Execute,
 * then returns the base Execute result. The renderer socket is required. The index and value
 * sockets are each optional and checked independently, so one argument can come from its socket
 * while the other falls back to the value its field kept from earlier runs or assignments.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;



namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/SetBlendShapeWeight", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SetBlendShapeWeight (index, value)"
                         )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer), typeof(int), typeof(float) )]
    public class GlyphSkinnedMeshRendererSetBlendShapeWeight : GlyphOp
    {
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts at 0, so if no index is ever supplied the call targets the first blend shape.
        /// </summary>
        public int local_index;

        [GlyphDataSocketAttribute( typeof(int), true, "index", "local_index", false, true, false )]
        public GlyphDataSocket indexSocket;

        /// <summary>
        /// Starts at 0f and, like local_index, carries over between runs whenever its socket is
        /// inactive.
        /// </summary>
        public float local_value;

        [GlyphDataSocketAttribute( typeof(float), true, "value", "local_value", false, true, false )]
        public GlyphDataSocket valueSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // Thrown before either argument socket is read, so neither local field changes on this
        // path.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        if( indexSocket.isItemActive )
        {
        local_index = indexSocket.GetData<int>();
        }
        // Example: index socket active with 3, value socket inactive, and an earlier run that read
        // 40 gives SetBlendShapeWeight(3, 40).
        if( valueSocket.isItemActive )
        {
        local_value = valueSocket.GetData<float>();
        }
        _refTarget.SetBlendShapeWeight( local_index, local_value );
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        // Unlike the property nodes, this tooltip opens with the full method signature and
        // describes both parameters.
        string tip = "Void SkinnedMeshRenderer.SetBlendShapeWeight(Int index, Float value)";
        tip += "\r\n\r\nSets the weight in percent of a BlendShape on this Renderer.";
        tip += "\r\n\r\nindexThe index of the BlendShape to modify.\r\nvalueThe weight in percent for this BlendShape.";
        tip += "\r\n";
        return tip;
        }
    }
}
