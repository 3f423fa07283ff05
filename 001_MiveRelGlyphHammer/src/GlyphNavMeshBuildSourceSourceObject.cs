/*
 * Provides a graph node that assigns a UnityEngine.Object to the sourceObject field of a
 * NavMeshBuildSource value and publishes the changed source. Execute requires the source socket,
 * reads the optional object socket, sets the field on the node's own copy, and continues through
 * the base Execute. The upstream source is unaffected because it is a struct. The object socket
 * attribute passes null where value-typed setters name a local field.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_sourceObject.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource), typeof (UnityEngine.Object))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/SourceObject", 100, 100, functionSignature = "SourceObject_Set")]
    public class GlyphNavMeshBuildSourceSourceObject: GlyphOp { //self.object_type.type -> scriban type name

        //(Object, NavMeshBuildSource)


        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes _refTarget. This is the default source until the first Execute.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSource), "ResultGetData", true, "NavMeshBuildSource")]
        public GlyphDataPlug result;

        /// <summary>
        /// Null at start and kept across runs. If the object socket is inactive, the previous
        /// reference, possibly null, is written into the source.
        /// </summary>
        public UnityEngine.Object local_sourceObject;
        [GlyphDataSocket(typeof (UnityEngine.Object), true, "sourceObject", null, false, true, false)]
        public GlyphDataSocket sourceObjectSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();


            if (sourceObjectSocket.isItemActive) {  //!output.type.is_void?
                this.local_sourceObject = sourceObjectSocket.GetData<UnityEngine.Object>();
            }


            
            // No type check is done here on the assigned object; any UnityEngine.Object, or null,
            // is stored.
            this._refTarget.sourceObject = local_sourceObject; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "sourceObject\r\n\r\nDescribes the object referenced for Mesh and Terrain types of input sources.\r\n\r\n";
        }

    }
}
