/*
 * Two-argument CrossFade node: it reads a clip name and fade length from its sockets, calls
 * Animation.CrossFade with them, and leaves play mode to that overload's default before continuing
 * through the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string), typeof(float) })]
	[GlyphNode("Animation/Animation/CrossFade", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFade (animation, fadeLength)")]
	public class GlyphAnimationCrossFade_1 : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // The target Animation is mandatory; without an active item the node throws and no
            // fade starts.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            // Optional inputs update their local_ fields only when active, so with only the name
            // connected the previous local_fadeLength, for example 0 if never set, is used.
            if (fadeLengthSocket.isItemActive) { local_fadeLength = fadeLengthSocket.GetData<System.Single>(); }
            

            // CrossFade returns nothing, so this node keeps no result and has no result plug.
            _refTarget.CrossFade(local_animation, local_fadeLength);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"Void Animation.CrossFade(String animation, Float fadeLength)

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

		public float local_fadeLength;

		[GlyphDataSocket(typeof(float), true, "fadeLength", "local_fadeLength", false, true, false)]
		public GlyphDataSocket fadeLengthSocket;
}
}
