/*
 * One-argument CrossFade node that reads an Animation and a clip name from its sockets and calls
 * Animation.CrossFade with only the name, then continues through the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string) })]
	[GlyphNode("Animation/Animation/CrossFade", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFade (animation)")]
	public class GlyphAnimationCrossFade_2 : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // Throws GlyphInvalidDataException when the Animation input is inactive, stopping
            // before the cross-fade.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            // An inactive name socket leaves local_animation at its previous value, possibly null,
            // and that value is still passed to CrossFade.
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            
            _refTarget.CrossFade(local_animation);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"Void Animation.CrossFade(String animation)

Fades the animation with name animation in over a period of time seconds and fades other animations out.

animation
fadeLength
mode
";
        }

        public Animation _refTarget;

		[GlyphDataSocket(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_animation;

		[GlyphDataSocket(typeof(string), true, "animation", "local_animation", false, true, false)]
		public GlyphDataSocket animationSocket;
}
}
