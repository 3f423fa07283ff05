/*
 * Provides a graph node that assigns a Component reference to the component field of a
 * NavMeshBuildSource value and publishes the changed source. Execute reads the required source,
 * then the optional component socket, sets the field on the node's own copy, and continues through
 * the base Execute. Because the source is a struct, the upstream value keeps its old component.
 * Unlike the value-typed setters, the component socket attribute passes null where those name a
 * local field.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/get_component.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSource), typeof (UnityEngine.Component))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSource/Component", 100, 100, functionSignature = "Component_Set")]
    public class GlyphNavMeshBuildSourceComponent: GlyphOp { //self.object_type.type -> scriban type name

        //(Component, NavMeshBuildSource)


        public UnityEngine.AI.NavMeshBuildSource _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 
        /// <summary>
        /// Boxes _refTarget as left by the last Execute.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildSource), "ResultGetData", true, "NavMeshBuildSource")]
        public GlyphDataPlug result;

        /// <summary>
        /// Starts as null and keeps the last component read. If the socket is inactive, that
        /// earlier reference, possibly null, is written into the source.
        /// </summary>
        public UnityEngine.Component local_component;
        [GlyphDataSocket(typeof (UnityEngine.Component), true, "component", null, false, true, false)]
        public GlyphDataSocket componentSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSource>();


            if (componentSocket.isItemActive) {  //!output.type.is_void?
                this.local_component = componentSocket.GetData<UnityEngine.Component>();
            }


            
            // A null component is accepted and stored as is.
            this._refTarget.component = local_component; //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.get_set.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }


        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "component\r\n\r\nPoints to the owning component - if available, otherwise null.\r\n\r\n";
        }

    }
}
