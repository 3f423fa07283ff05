/*
 * Provides a read-only node that reports the area of an incoming NavMeshBuildSource as an int. It
 * has no Execute override. areaPlug names area_GetData through nameof, and that method computes
 * the value on demand.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_area.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (int))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Area", 100, 100, functionSignature = "Area_Get")]
    public class GlyphNavMeshBuildSourceArea_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(int, NavMeshBuildSource)

        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (int), nameof(area_GetData), true, "area", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug areaPlug;


        /// <summary>
        /// Reads the source socket again on every call and stores it in _refTarget first. An
        /// inactive source throws instead of yielding an earlier area. The int is returned boxed as
        /// object.
        /// </summary>
        public object area_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();
            

            return _refTarget.area;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "area\r\n\r\nDescribes the area type of the NavMesh surface for this object.\r\n\r\n";
        }

    }
}
