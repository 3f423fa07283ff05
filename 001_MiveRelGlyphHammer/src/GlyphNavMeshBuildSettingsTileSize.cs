/*
 * Provides a graph node that writes an int into the tileSize of a NavMeshBuildSettings value and
 * publishes the changed settings. Execute requires the settings socket, and the int socket is
 * optional. The int is assigned to the node's own _refTarget before the base Execute passes
 * control on. No range check happens here, so any int, including zero or negatives, is written as
 * given.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_tileSize.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings), typeof (int))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/TileSize", 100, 100, functionSignature = "TileSize_Set")]
    public class GlyphNavMeshBuildSettingsTileSize: GlyphOp { //self.object_type.type -> scriban type name

        //(int, NavMeshBuildSettings)


        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes _refTarget. Callers receive the settings as they were after the most recent
        /// Execute.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
        public GlyphDataPlug result;




        [GlyphDataSocket(typeof (int), true, "tileSize", nameof(local_tileSize), false, true, false)]
        public GlyphDataSocket tileSizeSocket;


        /// <summary>
        /// Keeps the last tile size read. For example, a run where the socket gives 256 sets
        /// tileSize to 256; a later run with the socket inactive writes 256 again.
        /// </summary>
        public int local_tileSize;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();


            if (tileSizeSocket.isItemActive) {  //!output.type.is_void?
                this.local_tileSize = tileSizeSocket.GetData<int>();
            }


            
            // The assignment goes to this node's struct copy, so the new tile size reaches other
            // nodes only through the result plug.
            this._refTarget.tileSize = local_tileSize; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "tileSize\r\n\r\nSets the tile size in voxel units.\r\n\r\n";
        }

    }
}
