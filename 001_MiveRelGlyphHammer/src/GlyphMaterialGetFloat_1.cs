/*
 * Reads a float property by integer ID and holds the value for the graph. Execute checks the
 * material, refreshes local_nameID from its socket if that socket is active, and stores the result
 * of GetFloat(int) in retValue. ResultGetData returns that value until the next run replaces it,
 * so the plug reflects the last execution, not the material's current state.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.Int32)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(System.Single)})]
    [GlyphNode("Material/GetFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetFloat (nameID)")]
    public class GlyphMaterialGetFloat_1 : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Keeps the last ID read; 0 if its socket has never been active.
        public int local_nameID;
        [GlyphDataSocket(typeof(System.Int32), true, "nameID", "local_nameID", false, true, false)]
        public GlyphDataSocket nameIDSocket;
        // Holds 0f before any run, which a reader cannot tell apart from a property that really
        // holds 0.
        public float retValue;
        [GlyphDataPlug(typeof(System.Single), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // The exception carries the socket object, so the failure identifies the material
                // input that was missing.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<System.Int32>();
            }
            retValue = _refTarget.GetFloat(local_nameID);
            return base.Execute(addl);
        }
        public object ResultGetData ()
        {
            return retValue;
        }
        public override string GetTooltip ()
        {
            return "Float Material.GetFloat(Int nameID)\r\n\r\nGet a named float value.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
        }
    }
}
