/*
 * Exposes a LightProbeGroup's probePositions array as two graph nodes that share one menu path: a
 * getter that hands the array out through a data plug when asked, and a setter that runs as an
 * operation step. Both first resolve the group from a hasPriority target socket and throw
 * GlyphInvalidDataException when that socket is inactive. The setter then assigns whichever array
 * it last cached, so an inactive value socket reuses the previous array.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("LightProbeGroup/ProbePositions", functionSignature = "ProbePositions_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeGroup), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3), })]
    public class GlyphLightProbeGroupProbePositions_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeGroup _refTarget;
        [GlyphDataSocket(typeof(LightProbeGroup), true, "LightProbeGroup", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The plug is declared for Vector3 with isArrayConnector set, while the setter's socket
        // below is typed Vector3[]. The second argument is the name of the data method that
        // follows.
        [GlyphDataPlug(typeof(Vector3), "probePositions_GetData", true, "probePositions", false, false, isArrayConnector = true)]
        public GlyphDataPlug probePositionsPlug;
        public object probePositions_GetData()
        {
            // Checked on every request, so a getter with no target connected throws instead of
            // returning the _refTarget from an earlier call.
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeGroup>();

            return _refTarget.probePositions;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"probePositions

Editor only function to access and modify probe positions.

";
        }
    }

    [GlyphNode("LightProbeGroup/ProbePositions", functionSignature = "ProbePositions_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbeGroup), typeof(Vector3), })]
    public class GlyphLightProbeGroupProbePositions : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightProbeGroup _refTarget;
        [GlyphDataSocket(typeof(LightProbeGroup), true, "LightProbeGroup", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'probePositions' variable for array of Vector3 before Set call is made.
        ///</summary>
        public UnityEngine.Vector3[] local_probePositions;
        [GlyphDataSocket(typeof(Vector3[]), true, "probePositions", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket probePositionsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeGroup>();

            // When this socket is inactive the cache keeps its last array; before any array has
            // arrived it is null, and null is what gets assigned to probePositions.
            if(probePositionsSocket.isItemActive)
                local_probePositions = probePositionsSocket.GetData<UnityEngine.Vector3[]>();

            _refTarget.probePositions = local_probePositions;

            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"probePositions

Editor only function to access and modify probe positions.

";
        }
    }
}
