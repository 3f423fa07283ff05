/*
 * Provides a read-only node that reports the size of an incoming NavMeshBuildSource as a Vector3.
 * It has no Execute override. sizePlug names size_GetData with nameof, and that method produces
 * the vector on demand.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_size.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (UnityEngine.Vector3))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Size", 100, 100, functionSignature = "Size_Get")]
    public class GlyphNavMeshBuildSourceSize_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(Vector3, NavMeshBuildSource)

        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (UnityEngine.Vector3), nameof(size_GetData), true, "size", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug sizePlug;


        /// <summary>
        /// Reads the source socket again on every call and stores it in _refTarget before reading
        /// size. It throws when that input is inactive, and it returns the Vector3 boxed as object.
        /// </summary>
        public object size_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();
            

            return _refTarget.size;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "size\r\n\r\nDescribes the dimensions of the shape.\r\n\r\n";
        }

    }
}
