/*
 * Provides a read-only node that takes a NavMeshBuildSettings value and reports its
 * overrideVoxelSize flag as a bool. There is no Execute override. The value is computed only when
 * the overrideVoxelSizePlug is queried, through the method that the plug attribute names with
 * nameof.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_overrideVoxelSize.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (bool))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/OverrideVoxelSize", 100, 100, functionSignature = "OverrideVoxelSize_Get")]
    public class GlyphNavMeshBuildSettingsOverrideVoxelSize_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(bool, NavMeshBuildSettings)

        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (bool), nameof(overrideVoxelSize_GetData), true, "overrideVoxelSize", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug overrideVoxelSizePlug;


        /// <summary>
        /// Each call reads the settings socket again and overwrites _refTarget, so the flag
        /// reflects the socket's data at the moment of the query. An inactive socket throws instead
        /// of returning a flag from an earlier read. The bool is returned boxed as object.
        /// </summary>
        public object overrideVoxelSize_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();
            

            return _refTarget.overrideVoxelSize;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "overrideVoxelSize\r\n\r\nEnables overriding the default voxel size. See Also: voxelSize.\r\n\r\n";
        }

    }
}
