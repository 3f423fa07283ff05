/*
 * Tests a built-in shader define through the single-argument HasShaderDefine overload, so no tier
 * is supplied. Execute refreshes the define when its socket is active, stores the boolean result,
 * and runs the base Execute. ResultGetData returns the stored value to the plug.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Rendering.BuiltinShaderDefine))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("GraphicsSettings/HasShaderDefine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="HasShaderDefine (defineHash)")]
    public class GlyphGraphicsSettingsHasShaderDefine_1 : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (defineHashSocket.isItemActive)
            {
                local_defineHash = defineHashSocket.GetData<UnityEngine.Rendering.BuiltinShaderDefine>();
            }
            // Uses the field, so an inactive socket repeats the test for the define from an
            // earlier run, or the enum's zero value if none was read.
            retValue = UnityEngine.Rendering.GraphicsSettings.HasShaderDefine(local_defineHash);
            return base.Execute(addl);
        }

        /// <summary>
        /// Boxes the last stored result. It is false before the first Execute.
        /// </summary>
        public System.Object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool GraphicsSettings.HasShaderDefine(BuiltinShaderDefine defineHash)

Returns true if shader define was set when compiling shaders for given tier.

defineHash
";
        }

        public UnityEngine.Rendering.BuiltinShaderDefine local_defineHash;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.BuiltinShaderDefine), true, "defineHash", "local_defineHash", false, true, false)]
        public GlyphDataSocket defineHashSocket;

        public System.Boolean retValue;
        [GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

    }
}
