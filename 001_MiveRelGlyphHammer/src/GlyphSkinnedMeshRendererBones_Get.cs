/*
 * Read node built on GlyphNoOp whose bones plug is served by bones_GetData, which reads the
 * SkinnedMeshRenderer from its socket on each call and returns that renderer's bones array.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "SkinnedMeshRenderer/Bones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bones_Get" )]
    [GlyphSupportsPlug( new Type[] { typeof(SkinnedMeshRenderer) })]
    [GlyphSupportsSocket( new Type[] { typeof(Transform) })]
    public class GlyphSkinnedMeshRendererBones_Get : GlyphNoOp
    {
        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public SkinnedMeshRenderer _refTarget ;
        [GlyphDataPlugAttribute( typeof(Transform), "bones_GetData", true, "bones", false, false, isArrayConnector = true )]
        public GlyphDataPlug bonesPlug;

        // Named by the string in bonesPlug's attribute; throws GlyphInvalidDataException when the
        // renderer socket is inactive, otherwise refreshes _refTarget and returns its bones as
        // object.
        public object bones_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                 throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
            return _refTarget.bones;
        }

        public override string GetTooltip()
        {
            return "bones\r\n\r\nThe bones used to skin the mesh.\r\n\r\n";
        }
    }
}
