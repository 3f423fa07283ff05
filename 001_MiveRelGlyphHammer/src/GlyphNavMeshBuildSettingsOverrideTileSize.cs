/*
 * Provides a graph node that takes a NavMeshBuildSettings value and a bool, writes the bool into
 * the settings' overrideTileSize flag, and offers the changed settings on its result plug. Execute
 * reads the settings socket first. It then reads the optional bool socket, assigns the flag on the
 * node's own _refTarget, and passes control on through the base Execute. NavMeshBuildSettings is a
 * struct, so the change exists only in this node's copy. Later nodes must read it from the result
 * plug, not from the upstream source.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_overrideTileSize.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings), typeof (bool))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/OverrideTileSize", 100, 100, functionSignature = "OverrideTileSize_Set")]
    public class GlyphNavMeshBuildSettingsOverrideTileSize: GlyphOp { //self.object_type.type -> scriban type name

        //(bool, NavMeshBuildSettings)


        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes the current _refTarget. Before the first Execute this is the default settings
        /// value, not anything from the input socket.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
        public GlyphDataPlug result;




        [GlyphDataSocket(typeof (bool), true, "overrideTileSize", nameof(local_overrideTileSize), false, true, false)]
        public GlyphDataSocket overrideTileSizeSocket;


        /// <summary>
        /// Holds the last bool read from the socket. When the socket is inactive, the previous
        /// value (false at start) is written into the settings again.
        /// </summary>
        public bool local_overrideTileSize;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            // A missing settings input throws before the bool socket is read, so
            // local_overrideTileSize is left untouched when this fails.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();


            if (overrideTileSizeSocket.isItemActive) {  //!output.type.is_void?
                this.local_overrideTileSize = overrideTileSizeSocket.GetData<bool>();
            }


            
            this._refTarget.overrideTileSize = local_overrideTileSize; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "overrideTileSize\r\n\r\nEnables overriding the default tile size. See Also: tileSize.\r\n\r\n";
        }

    }
}
