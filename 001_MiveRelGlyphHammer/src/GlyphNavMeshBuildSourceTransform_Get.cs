/*
 * Provides a read-only node that reports the transform matrix of an incoming NavMeshBuildSource as
 * a Matrix4x4. It has no Execute override. transformPlug names transform_GetData with nameof, and
 * that method computes the matrix on demand whenever the plug is queried.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_transform.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (UnityEngine.Matrix4x4))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Transform", 100, 100, functionSignature = "Transform_Get")]
    public class GlyphNavMeshBuildSourceTransform_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(Matrix4x4, NavMeshBuildSource)

        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (UnityEngine.Matrix4x4), nameof(transform_GetData), true, "transform", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug transformPlug;


        /// <summary>
        /// Reads the source socket again on each call and overwrites _refTarget, so the matrix
        /// reflects the input at query time rather than an earlier read. An inactive source socket
        /// throws. The Matrix4x4 is returned boxed as object.
        /// </summary>
        public object transform_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();
            

            return _refTarget.transform;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "transform\r\n\r\nDescribes the local to world transformation matrix of the build source. That is, position and orientation and scale of the shape.\r\n\r\n";
        }

    }
}
