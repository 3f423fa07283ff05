/*
 * Reads a named integer property from a material and caches it. Execute requires an active
 * Material socket, takes the property name from its socket when that socket is active and
 * otherwise reuses local_name, then stores the result of GetInt in retValue. The result plug
 * serves that number through ResultGetData. GlyphMaterialGetInt_1 is the property-ID variant on
 * the same node path.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.String)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(System.Int32)})]
    [GlyphNode("Material/GetInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetInt (name)")]
    public class GlyphMaterialGetInt : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Persists between runs and supplies the name whenever nameSocket is inactive; null if
        // nothing ever set it.
        public string local_name;
        [GlyphDataSocket(typeof(System.String), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;
        // Holds 0 until the first Execute, then the value from the latest run.
        public int retValue;
        [GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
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
            retValue = _refTarget.GetInt(local_name);
            return base.Execute(addl);
        }
        public object ResultGetData ()
        {
            // Boxes the cached int at call time, so later Execute runs do not alter a value
            // already handed out.
            return retValue;
        }
        public override string GetTooltip ()
        {
            return "Int Material.GetInt(String name)\r\n\r\nGet a named integer value.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
        }
    }
}
