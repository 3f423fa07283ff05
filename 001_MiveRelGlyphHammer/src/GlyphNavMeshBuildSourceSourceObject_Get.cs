/*
 * Provides a read-only node that reports the sourceObject of an incoming NavMeshBuildSource as a
 * UnityEngine.Object. There is no Execute override. sourceObjectPlug names sourceObject_GetData
 * through nameof, and that method computes the reference when the plug is read.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_sourceObject.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (UnityEngine.Object))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/SourceObject", 100, 100, functionSignature = "SourceObject_Get")]
    public class GlyphNavMeshBuildSourceSourceObject_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(Object, NavMeshBuildSource)

        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (UnityEngine.Object), nameof(sourceObject_GetData), true, "sourceObject", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug sourceObjectPlug;


        /// <summary>
        /// Each call reads the source socket again into _refTarget and throws if that socket is
        /// inactive. The returned reference may be null when no object was set on the source, so
        /// callers must handle null.
        /// </summary>
        public object sourceObject_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();
            

            return _refTarget.sourceObject;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "sourceObject\r\n\r\nDescribes the object referenced for Mesh and Terrain types of input sources.\r\n\r\n";
        }

    }
}
