/*
 * Fetches a named color array from a material. Execute requires the Material socket and falls back
 * to the stored local_name when the name socket is inactive. It keeps the result of GetColorArray
 * in retValue, which ResultGetData returns. The same node path also holds
 * GlyphMaterialGetColorArray_1 for property IDs.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.String)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Color)})]
    [GlyphNode("Material/GetColorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetColorArray (name)")]
    public class GlyphMaterialGetColorArray : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public string local_name;
        [GlyphDataSocket(typeof(System.String), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;
        // Null until the first Execute; after that it holds the array reference from the last
        // call.
        public Color[] retValue;
        // The plug is declared with Color[], while the node's GlyphSupportsSocket lists the
        // element type Color.
        [GlyphDataPlug(typeof(UnityEngine.Color[]), "ResultGetData", true, "Color", true, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<System.String>();
            }
            retValue = _refTarget.GetColorArray(local_name);
            return base.Execute(addl);
        }
        public object ResultGetData ()
        {
            // Returns the stored array itself, not a copy, so a consumer that changes elements
            // also changes what later reads see.
            return retValue;
        }
        public override string GetTooltip ()
        {
            return "Color[] Material.GetColorArray(String name)\r\n\r\nGet a named color array.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
        }
    }
}
