/*
 * Four-argument CrossFadeQueued node: it queues a cross-fade on an Animation with name, fade
 * length, queue mode and play mode from its sockets, and keeps the returned AnimationState for a
 * data plug. Execute must run before ResultGetData is read, because ResultGetData only hands back
 * the retValue stored by the latest execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string), typeof(float), typeof(QueueMode), typeof(PlayMode) })]
	[GlyphSupportsSocket(new Type[] { typeof(AnimationState) })]
	[GlyphNode("Animation/Animation/CrossFadeQueued", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeQueued (animation, fadeLength, queue, mode)")]
	public class GlyphAnimationCrossFadeQueued : GlyphOp
	{

		// Returns retValue as it stands: the state from the most recent Execute, or null unless
		// something has set it, even if the Animation has changed since.
		public object ResultGetData()
		{
			return retValue;
		}
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // The target check precedes all reads, so a failed check leaves retValue holding the
            // previous run's state.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            if (fadeLengthSocket.isItemActive) { local_fadeLength = fadeLengthSocket.GetData<System.Single>(); }
            if (queueSocket.isItemActive) { local_queue = queueSocket.GetData<UnityEngine.QueueMode>(); }
            // Inactive queue and mode sockets reuse their stored fields, so the call always
            // receives all four arguments.
            if (modeSocket.isItemActive) { local_mode = modeSocket.GetData<UnityEngine.PlayMode>(); }

            // Storing the state before calling base.Execute means it is already set when that call
            // runs.
            retValue = _refTarget.CrossFadeQueued(local_animation, local_fadeLength, local_queue, local_mode);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"AnimationState Animation.CrossFadeQueued(String animation, Float fadeLength, QueueMode queue, PlayMode mode)

Cross fades an animation after previous animations has finished playing.

animation
fadeLength
queue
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

		public UnityEngine.QueueMode local_queue;

		[GlyphDataSocket(typeof(UnityEngine.QueueMode), true, "queue", "local_queue", false, true, false)]
		public GlyphDataSocket queueSocket;

		public UnityEngine.PlayMode local_mode;

		[GlyphDataSocket(typeof(UnityEngine.PlayMode), true, "mode", "local_mode", false, true, false)]
		public GlyphDataSocket modeSocket;

		public UnityEngine.AnimationState retValue;

		[GlyphDataPlug(typeof(UnityEngine.AnimationState), "ResultGetData", true, "AnimationState", false, false)]
		public GlyphDataPlug result;
}
}
