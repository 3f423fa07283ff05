/*
 * Provides a graph node that writes a float into the voxelSize of a NavMeshBuildSettings value and
 * publishes the changed settings. Execute reads the required settings into _refTarget, then
 * refreshes local_voxelSize if its socket is active. It assigns the size and passes control on
 * through the base Execute. No check is made here on the float, so zero, negative or NaN values
 * are written unchanged.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_voxelSize.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings), typeof (float))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/VoxelSize", 100, 100, functionSignature = "VoxelSize_Set")]
    public class GlyphNavMeshBuildSettingsVoxelSize: GlyphOp { //self.object_type.type -> scriban type name

        //(float, NavMeshBuildSettings)


        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes _refTarget as it stands after the last Execute, or the default settings before any
        /// run.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
        public GlyphDataPlug result;




        [GlyphDataSocket(typeof (float), true, "voxelSize", nameof(local_voxelSize), false, true, false)]
        public GlyphDataSocket voxelSizeSocket;


        /// <summary>
        /// Carries over between runs. A value of 0.2 from one execution is reused on the next if
        /// the float socket is then inactive.
        /// </summary>
        public float local_voxelSize;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();


            if (voxelSizeSocket.isItemActive) {  //!output.type.is_void?
                this.local_voxelSize = voxelSizeSocket.GetData<float>();
            }


            
            // Only this node's struct copy changes; the settings held by the upstream node keep
            // their previous voxel size.
            this._refTarget.voxelSize = local_voxelSize; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "voxelSize\r\n\r\nSets the voxel size in world length units.\r\n\r\n";
        }

    }
}
