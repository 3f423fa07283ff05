/*
 * Provides a read-only node that reports the voxelSize of an incoming NavMeshBuildSettings value
 * as a float. There is no Execute step. voxelSize_GetData, named by the plug attribute through
 * nameof, computes the value whenever voxelSizePlug is queried.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_voxelSize.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (float))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/VoxelSize", 100, 100, functionSignature = "VoxelSize_Get")]
    public class GlyphNavMeshBuildSettingsVoxelSize_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(float, NavMeshBuildSettings)

        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (float), nameof(voxelSize_GetData), true, "voxelSize", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug voxelSizePlug;


        /// <summary>
        /// Reads the settings socket again on each call and overwrites _refTarget, so the float
        /// matches the input at query time. It throws when the settings input is inactive, and it
        /// returns the float boxed as object.
        /// </summary>
        public object voxelSize_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();
            

            return _refTarget.voxelSize;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "voxelSize\r\n\r\nSets the voxel size in world length units.\r\n\r\n";
        }

    }
}
