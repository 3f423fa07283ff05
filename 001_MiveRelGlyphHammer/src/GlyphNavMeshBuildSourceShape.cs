/*
 * Provides a graph node that writes a NavMeshBuildSourceShape value into the shape field of a
 * NavMeshBuildSource and publishes the changed source. Execute requires the source socket and
 * treats the shape socket as optional. It assigns the shape to the node's struct copy before the
 * base Execute continues. Downstream nodes see the new shape only through the result plug.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_shape.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource), typeof (UnityEngine.AI.NavMeshBuildSourceShape))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Shape", 100, 100, functionSignature = "Shape_Set")]
    public class GlyphNavMeshBuildSourceShape: GlyphOp { //self.object_type.type -> scriban type name

        //(NavMeshBuildSourceShape, NavMeshBuildSource)


        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes _refTarget. Before any Execute this is the default source.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSource), "ResultGetData", true, "NavMeshBuildSource")]
        public GlyphDataPlug result;




        [GlyphDataSocket(typeof (UnityEngine.AI.NavMeshBuildSourceShape), true, "shape", nameof(local_shape), false, true, false)]
        public GlyphDataSocket shapeSocket;


        /// <summary>
        /// Holds the last shape read. With the socket inactive, the previous shape, or the enum's
        /// default value on the first run, is written.
        /// </summary>
        public UnityEngine.AI.NavMeshBuildSourceShape local_shape;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();


            if (shapeSocket.isItemActive) {  //!output.type.is_void?
                this.local_shape = shapeSocket.GetData<UnityEngine.AI.NavMeshBuildSourceShape>();
            }


            
            // Only the shape field changes; size, transform and the other fields keep whatever the
            // incoming source carried.
            this._refTarget.shape = local_shape; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "shape\r\n\r\nThe type of the shape this source describes. See Also: NavMeshBuildSourceShape.\r\n\r\n";
        }

    }
}
