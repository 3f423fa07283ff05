/*
 * Provides a graph node that writes an int into the area field of a NavMeshBuildSource value and
 * publishes the changed source. Execute requires the source socket and treats the int socket as
 * optional. It assigns the area to the node's own _refTarget and continues through the base
 * Execute. NavMeshBuildSource is a struct, so other nodes get the change only through the result
 * plug.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_area.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource), typeof (int))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Area", 100, 100, functionSignature = "Area_Set")]
    public class GlyphNavMeshBuildSourceArea: GlyphOp { //self.object_type.type -> scriban type name

        //(int, NavMeshBuildSource)


        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes _refTarget. Before any Execute this is the default NavMeshBuildSource.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSource), "ResultGetData", true, "NavMeshBuildSource")]
        public GlyphDataPlug result;




        [GlyphDataSocket(typeof (int), true, "area", nameof(local_area), false, true, false)]
        public GlyphDataSocket areaSocket;


        /// <summary>
        /// Keeps the last area read. An inactive socket reapplies it, so a source first given area
        /// 3 keeps getting 3 until a new value arrives.
        /// </summary>
        public int local_area;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();


            if (areaSocket.isItemActive) {  //!output.type.is_void?
                this.local_area = areaSocket.GetData<int>();
            }


            
            // No bounds check is done on the area value here; whatever int was read is stored.
            this._refTarget.area = local_area; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "area\r\n\r\nDescribes the area type of the NavMesh surface for this object.\r\n\r\n";
        }

    }
}
