/*
 * Tests whether a built-in shader define is set for an explicitly given graphics tier and
 * publishes the boolean on a data plug. Execute refreshes the tier and the define from their
 * sockets when those are active and stores the query result in retValue. It then defers to the
 * base Execute. ResultGetData hands the stored result to whatever reads the plug.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Rendering.GraphicsTier), typeof(UnityEngine.Rendering.BuiltinShaderDefine))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("GraphicsSettings/HasShaderDefine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="HasShaderDefine (tier, defineHash)")]
    public class GlyphGraphicsSettingsHasShaderDefine : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // Each input is refreshed independently, so a run can combine a new tier with a define
            // read earlier.
            if (tierSocket.isItemActive)
            {
                local_tier = tierSocket.GetData<UnityEngine.Rendering.GraphicsTier>();
            }
            if (defineHashSocket.isItemActive)
            {
                local_defineHash = defineHashSocket.GetData<UnityEngine.Rendering.BuiltinShaderDefine>();
            }
            // Both arguments come from fields. With both sockets inactive on the first run, the
            // query uses the zero value of each enum.
            retValue = UnityEngine.Rendering.GraphicsSettings.HasShaderDefine(local_tier, local_defineHash);
            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the boolean boxed as an object, false until some Execute has stored a result.
        /// </summary>
        public System.Object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool GraphicsSettings.HasShaderDefine(GraphicsTier tier, BuiltinShaderDefine defineHash)

Returns true if shader define was set when compiling shaders for current GraphicsTier.

tier
defineHash
";
        }

        /// <summary>
        /// Supplies the extra argument that separates this node from the single-argument
        /// HasShaderDefine node.
        /// </summary>
        public UnityEngine.Rendering.GraphicsTier local_tier;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.GraphicsTier), true, "tier", "local_tier", false, true, false)]
        public GlyphDataSocket tierSocket;

        public UnityEngine.Rendering.BuiltinShaderDefine local_defineHash;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.BuiltinShaderDefine), true, "defineHash", "local_defineHash", false, true, false)]
        public GlyphDataSocket defineHashSocket;

        public System.Boolean retValue;
        [GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

    }
}
