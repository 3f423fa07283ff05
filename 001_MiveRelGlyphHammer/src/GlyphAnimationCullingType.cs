/*
 * Node that sets an Animation component's cullingType from its socket and then continues through
 * the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(AnimationCullingType) })]
	[GlyphNode("Animation/Animation/CullingType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingType_Set")]
	public class GlyphAnimationCullingType : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // The Animation input is required; the node throws before touching cullingType when it
            // is inactive.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            // With the cullingType socket inactive, the stored local_cullingType is written again,
            // which is the enum member with value 0 if nothing has set it, so an unconnected node
            // can still change the component's setting.
            if (cullingTypeSocket.isItemActive) { local_cullingType = cullingTypeSocket.GetData<UnityEngine.AnimationCullingType>(); }
            
            _refTarget.cullingType = local_cullingType;

            
            return base.Execute(addl);;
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

		public UnityEngine.AnimationCullingType local_cullingType;

		[GlyphDataSocket(typeof(UnityEngine.AnimationCullingType), true, "cullingType", "local_cullingType", false, true, false)]
		public GlyphDataSocket cullingTypeSocket;
}
}
