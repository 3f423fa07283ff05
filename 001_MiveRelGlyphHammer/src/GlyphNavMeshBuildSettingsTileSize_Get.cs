/*
 * Provides a read-only node that reports the tileSize of an incoming NavMeshBuildSettings value as
 * an int. It has no Execute override. The tileSizePlug attribute names tileSize_GetData with
 * nameof, and that method produces the value on demand whenever the plug is read.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_tileSize.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (int))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/TileSize", 100, 100, functionSignature = "TileSize_Get")]
    public class GlyphNavMeshBuildSettingsTileSize_Get: GlyphNoOp { //self.object_type.type -> scriban type name

        //(int, NavMeshBuildSettings)

        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 




        [GlyphDataPlug(typeof (int), nameof(tileSize_GetData), true, "tileSize", false, false)] //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodAutoPlug.scriban
        public GlyphDataPlug tileSizePlug;


        /// <summary>
        /// Reads the settings socket again on every call and stores it in _refTarget before reading
        /// tileSize. If the settings input is inactive it throws rather than returning the last
        /// value it saw. The int is returned boxed.
        /// </summary>
        public object tileSize_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();
            

            return _refTarget.tileSize;
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "tileSize\r\n\r\nSets the tile size in voxel units.\r\n\r\n";
        }

    }
}
