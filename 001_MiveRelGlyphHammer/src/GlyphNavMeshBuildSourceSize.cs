/*
 * Provides a graph node that writes a Vector3 into the size field of a NavMeshBuildSource value
 * and publishes the changed source. Execute reads the required source into _refTarget, refreshes
 * local_size if its socket is active, assigns it, and passes control on through the base Execute.
 * No check is made on the vector here, so negative or zero components are stored as given.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_size.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource), typeof (UnityEngine.Vector3))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Size", 100, 100, functionSignature = "Size_Set")]
    public class GlyphNavMeshBuildSourceSize: GlyphOp { //self.object_type.type -> scriban type name

        //(Vector3, NavMeshBuildSource)


        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes _refTarget as it stands after the last Execute.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSource), "ResultGetData", true, "NavMeshBuildSource")]
        public GlyphDataPlug result;




        [GlyphDataSocket(typeof (UnityEngine.Vector3), true, "size", nameof(local_size), false, true, false)]
        public GlyphDataSocket sizeSocket;


        /// <summary>
        /// Keeps the last vector read. For example, (2, 1, 3) from one run is written again on the
        /// next if the size socket is inactive.
        /// </summary>
        public UnityEngine.Vector3 local_size;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();


            if (sizeSocket.isItemActive) {  //!output.type.is_void?
                this.local_size = sizeSocket.GetData<UnityEngine.Vector3>();
            }


            
            // Writes into this node's struct copy only; the source held upstream keeps its old
            // size.
            this._refTarget.size = local_size; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "size\r\n\r\nDescribes the dimensions of the shape.\r\n\r\n";
        }

    }
}
