/*
 * Runs Unity's NavMeshBuildSettings.ValidationReport against a Bounds and publishes the resulting
 * string array. Execute reads the settings, which are required, and the bounds, which are
 * optional. It stores the report in retValue and then continues through the base Execute. The
 * result plug reads retValue through ResultGetData, so a consumer sees the report from the most
 * recent execution, not one computed when the plug is read.
 */
using UnityEngine;
using System;
using MiveRel;
using MiveRel.GlyphHammer;

//gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/ValidationReport+Bounds.scriban

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof (string))] //gens/GlyphOutputTemplates.Type/GenType.PlugAutoType.scriban
    [GlyphSupportsPlug(typeof (UnityEngine.AI.NavMeshBuildSettings), typeof (UnityEngine.Bounds))] //gens/GlyphOutputTemplates.Type/GenType.Action.AutoTypes.scriban
    [GlyphNode("Navigation/NavMeshBuildSettings/ValidationReport", 100, 100, functionSignature = "ValidationReport (buildBounds)")]
    public class GlyphNavMeshBuildSettingsValidationReport: GlyphOp { //self.object_type.type -> scriban type name

        //(string[], (NavMeshBuildSettings, Bounds))

        public UnityEngine.AI.NavMeshBuildSettings _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildSettings), true, "NavMeshBuildSettings", null, false, true, false, hasPriority=true)]  //!self.object_type.is_primitive_type? -> not primitive
        public GlyphDataSocket _refTargetSocket; 

        /// <summary>
        /// Keeps the last bounds received. If the bounds socket is inactive, the previous bounds
        /// are validated; on the first run that is the default Bounds value.
        /// </summary>
        public UnityEngine.Bounds local_buildBounds;
        [GlyphDataSocket(typeof (UnityEngine.Bounds), true, "buildBounds", null, false, true, false)]
        public GlyphDataSocket buildBoundsSocket;


        /// <summary>
        /// Null until the first Execute that gets past the settings check. A failed settings read
        /// throws before this is assigned, so an earlier report stays in place.
        /// </summary>
        public string[] retValue;
        [GlyphDataPlug(typeof (string[]), nameof(ResultGetData), true, "String", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/MethodExecuteStub.scriban
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildSettings>();


            if (buildBoundsSocket.isItemActive) {  //!output.type.is_void?
                this.local_buildBounds = buildBoundsSocket.GetData<UnityEngine.Bounds>();
            }


            
            // The returned array lists violated constraints, so an empty array means no constraint
            // was reported.
            this.retValue = this._refTarget.ValidationReport(local_buildBounds); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.call.scriban

            return base.Execute(addl); //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/Base.PerformExecution.scriban
        }

        /// <summary>
        /// Returns the array itself, not a copy, so a consumer that changes its elements changes
        /// what later reads see until the next Execute replaces it.
        /// </summary>
        public object ResultGetData() //gens/GlyphOutputTemplates.Action/GlyphOutputTemplates/Action.Method/PlugGetData.Void.retValue.scriban
        {
            return retValue;
        }



        // This is the *real* tooltip for the local VisUElement
        public override string GetTooltip()
        {
            return "String[] NavMeshBuildSettings.ValidationReport(Bounds buildBounds)\r\n\r\nValidates the properties of NavMeshBuildSettings.\r\n\r\nbuildBoundsDescribes the volume to build NavMesh for.\r\nThe list of violated constraints.\r\n";
        }

    }
}
