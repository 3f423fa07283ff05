/*
 * Turns a shader keyword on for a material. The Material socket is mandatory, while the keyword
 * socket is optional and falls back to local_keyword. EnableKeyword runs before the base Execute
 * result is returned.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.String)})]
    [GlyphNode("Material/EnableKeyword", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnableKeyword (keyword)")]
    public class GlyphMaterialEnableKeyword : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Persists between runs and is what gets enabled when keywordSocket is inactive; it is
        // null if never assigned.
        public string local_keyword;
        [GlyphDataSocket(typeof(System.String), true, "keyword", "local_keyword", false, true, false)]
        public GlyphDataSocket keywordSocket;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (keywordSocket.isItemActive)
            {
                local_keyword = keywordSocket.GetData<System.String>();
            }
            // Enables whichever string is held now: either this run's socket value or the one
            // carried over from an earlier run.
            _refTarget.EnableKeyword(local_keyword);
            return base.Execute(addl);
        }
        public override string GetTooltip ()
        {
            return "Void Material.EnableKeyword(String keyword)\r\n\r\nSets a shader keyword that is enabled by this material.\r\n\r\nkeyword\r\n";
        }
    }
}
