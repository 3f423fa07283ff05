/*
 * Data-only node: cullingType_GetData, named in the plug attribute, resolves the Animation from
 * the input socket on every call and returns its current cullingType without any execution step.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation) })]
	[GlyphNode("Animation/Animation/CullingType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingType_Get")]
	[GlyphSupportsSocket(new Type[] { typeof(AnimationCullingType) })]
	public class GlyphAnimationCullingType_Get : GlyphNoOp
	{

		public object cullingType_GetData()
		{
    

            // Throws GlyphInvalidDataException when no Animation is active, so a read never falls
            // back to an earlier target.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
             // The enum is returned boxed as object.
             return _refTarget.cullingType;
		}

        public override string GetTooltip()
        {
            return @"cullingType

Controls culling of this Animation component.

";
        }

        public Animation _refTarget;

		[GlyphDataSocket(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(AnimationCullingType), "cullingType_GetData", true, "cullingType", false, false)]
		public GlyphDataPlug cullingTypePlug;
}
}
