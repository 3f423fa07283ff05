/*
 * Node that cross-fades an Animation to a named clip, using a fade length and play mode taken from
 * its sockets, then runs the base GlyphOp execution. The target Animation is mandatory, while each
 * other input falls back to the value already stored in its public local_ field, so parameters
 * persist across executions until an active socket supplies a new one.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string), typeof(float), typeof(PlayMode) })]
	[GlyphNode("Animation/Animation/CrossFade", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFade (animation, fadeLength, mode)")]
	public class GlyphAnimationCrossFade : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // With no active Animation the node throws GlyphInvalidDataException and no cross-fade
            // starts.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            if (fadeLengthSocket.isItemActive) { local_fadeLength = fadeLengthSocket.GetData<System.Single>(); }
            // local_mode holds the PlayMode member with value 0 if nothing has set it; for
            // example, an inactive mode socket on a fresh node passes that value.
            if (modeSocket.isItemActive) { local_mode = modeSocket.GetData<UnityEngine.PlayMode>(); }

            _refTarget.CrossFade(local_animation, local_fadeLength, local_mode);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"Void Animation.CrossFade(String animation, Float fadeLength, PlayMode mode)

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

		public UnityEngine.PlayMode local_mode;

		[GlyphDataSocket(typeof(UnityEngine.PlayMode), true, "mode", "local_mode", false, true, false)]
		public GlyphDataSocket modeSocket;
}
}
