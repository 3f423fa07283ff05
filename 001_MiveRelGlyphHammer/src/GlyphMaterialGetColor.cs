/*
 * Reads a named color property from a material and caches it for the graph. Execute checks the
 * Material socket, updates local_name from its socket if that socket is active, calls GetColor
 * with that name and stores the color in retValue. The result plug serves the cached color through
 * ResultGetData. GlyphMaterialGetColor_1 covers the same node path with an integer property ID.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.String)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Color)})]
    [GlyphNode("Material/GetColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetColor (name)")]
    public class GlyphMaterialGetColor : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public string local_name;
        [GlyphDataSocket(typeof(System.String), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;
        // Starts as default(Color), with every channel at 0, and only Execute replaces it.
        public Color retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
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
            retValue = _refTarget.GetColor(local_name);
            return base.Execute(addl);
        }
        public object ResultGetData ()
        {
            // Boxes the stored struct, so a consumer gets a copy and cannot change retValue
            // through it.
            return retValue;
        }
        public override string GetTooltip ()
        {
            return "Color Material.GetColor(String name)\r\n\r\nGet a named color value.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
        }
    }
}
