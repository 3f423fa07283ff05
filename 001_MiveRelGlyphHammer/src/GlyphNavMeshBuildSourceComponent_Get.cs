/*
 * Provides a read-only node that reports the component field of an incoming NavMeshBuildSource. It
 * has no Execute override. componentPlug names component_GetData with nameof, and that method
 * produces the reference when the plug is read.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_component.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (UnityEngine.Component))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Component", 100, 100, functionSignature = "Component_Get")]
    public class GlyphNavMeshBuildSourceComponent_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(Component, NavMeshBuildSource)

        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (UnityEngine.Component), nameof(component_GetData), true, "component", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug componentPlug;


        /// <summary>
        /// Each call reads the source socket again into _refTarget, and throws when that socket is
        /// inactive. The returned reference can be null when the source has no component set, so
        /// consumers must handle null.
        /// </summary>
        public object component_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();
            

            return _refTarget.component;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "component\r\n\r\nPoints to the owning component - if available, otherwise null.\r\n\r\n";
        }

    }
}
