/*
 * Looks up a shader pass index by name and keeps it for downstream nodes. Execute resolves the
 * material, takes the pass name from its socket when that socket is active, and stores the answer
 * from Material.FindPass in retValue before returning the base result. The result plug later hands
 * out that stored number through ResultGetData.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.String)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(System.Int32)})]
    [GlyphNode("Material/FindPass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FindPass (passName)")]
    public class GlyphMaterialFindPass : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public string local_passName;
        [GlyphDataSocket(typeof(System.String), true, "passName", "local_passName", false, true, false)]
        public GlyphDataSocket passNameSocket;
        // Only refreshed by Execute, so reading the plug before any run gives 0, which is also a
        // valid pass index. Unity's FindPass reports a missing pass as -1.
        public int retValue;
        // Names ResultGetData as a string, so keep this in step with the method name.
        [GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (passNameSocket.isItemActive)
            {
                local_passName = passNameSocket.GetData<System.String>();
            }
            retValue = _refTarget.FindPass(local_passName);
            return base.Execute(addl);
        }
        public object ResultGetData ()
        {
            // Does not redo the lookup; a changed pass name shows up here only after the next
            // Execute.
            return retValue;
        }
        public override string GetTooltip ()
        {
            return "Int Material.FindPass(String passName)\r\n\r\nReturns the index of the pass passName.\r\n\r\npassName\r\n";
        }
    }
}
