/*
 * Provides a graph node that sets the overrideVoxelSize flag on an incoming NavMeshBuildSettings
 * value and exposes the result. Execute has a fixed order: the required settings socket is read
 * into _refTarget, the optional bool socket may refresh local_overrideVoxelSize, and that bool is
 * written into the copy. Control then continues through the base Execute. The settings type is a
 * struct, so the upstream value is not altered. Downstream nodes see the new flag only through the
 * result plug, which boxes _refTarget.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_overrideVoxelSize.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings), typeof (bool))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/OverrideVoxelSize", 100, 100, functionSignature = "OverrideVoxelSize_Set")]
    public class GlyphNavMeshBuildSettingsOverrideVoxelSize: GlyphOp { //self.object_type.type -> scriban type name

        //(bool, NavMeshBuildSettings)


        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Returns whatever _refTarget holds at the time of the call. If this node has not executed
        /// yet, that is the default settings value.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
        public GlyphDataPlug result;




        [GlyphDataSocket(typeof (bool), true, "overrideVoxelSize", nameof(local_overrideVoxelSize), false, true, false)]
        public GlyphDataSocket overrideVoxelSizeSocket;


        /// <summary>
        /// Persists between executions. If the bool socket is inactive on a later run, the flag set
        /// last time is applied again rather than reset.
        /// </summary>
        public bool local_overrideVoxelSize;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();


            if (overrideVoxelSizeSocket.isItemActive) {  //!output.type.is_void?
                this.local_overrideVoxelSize = overrideVoxelSizeSocket.GetData<bool>();
            }


            
            // This writes to this node's copy only; the settings value still held by the upstream
            // node keeps its old flag.
            this._refTarget.overrideVoxelSize = local_overrideVoxelSize; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "overrideVoxelSize\r\n\r\nEnables overriding the default voxel size. See Also: voxelSize.\r\n\r\n";
        }

    }
}
