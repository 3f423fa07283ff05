/*
 * Provides a read-only node that reports the shape of an incoming NavMeshBuildSource as a
 * NavMeshBuildSourceShape value. There is no Execute override. shapePlug names shape_GetData
 * through nameof, and that method computes the value whenever the plug is queried.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_shape.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (UnityEngine.AI.NavMeshBuildSourceShape))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Shape", 100, 100, functionSignature = "Shape_Get")]
    public class GlyphNavMeshBuildSourceShape_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(NavMeshBuildSourceShape, NavMeshBuildSource)

        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (UnityEngine.AI.NavMeshBuildSourceShape), nameof(shape_GetData), true, "shape", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug shapePlug;


        /// <summary>
        /// Reads the source socket again on each call and overwrites _refTarget, so the shape
        /// reflects the input at query time. It throws if that socket is inactive, and it returns
        /// the enum value boxed as object.
        /// </summary>
        public object shape_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();
            

            return _refTarget.shape;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "shape\r\n\r\nThe type of the shape this source describes. See Also: NavMeshBuildSourceShape.\r\n\r\n";
        }

    }
}
