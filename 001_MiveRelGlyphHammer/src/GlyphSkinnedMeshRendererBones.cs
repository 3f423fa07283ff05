/*
 * Node that assigns an array of bone Transforms to a SkinnedMeshRenderer's bones property. The
 * renderer must come from an active socket on each run, otherwise GlyphInvalidDataException is
 * thrown. The bones array is taken from its socket when active and otherwise reused from the last
 * run.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "SkinnedMeshRenderer/Bones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bones_Set" )]
    [GlyphSupportsPlug( new Type[] { typeof(SkinnedMeshRenderer), typeof(Transform) })]
    public class GlyphSkinnedMeshRendererBones : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public SkinnedMeshRenderer _refTarget ;
        [GlyphDataSocketAttribute( typeof(Transform[]), true, "bones", null, false, true, false, isArrayConnector = true )]
        public GlyphDataSocket bonesSocket;
        // Null until the bones socket is active, so an assignment before then sets bones to null.
        public Transform[] local_bones ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                 throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();

            if (bonesSocket.isItemActive)
            {
                local_bones = bonesSocket.GetData<Transform[]>();
            }
            
            // The array reference is assigned straight from the field; this class makes no copy.
            _refTarget.bones = local_bones;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "bones\r\n\r\nThe bones used to skin the mesh.\r\n\r\n";
        }
    }
}
