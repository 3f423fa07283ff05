/*
 * Node without an execution step that exposes an Animation's animatePhysics flag as a bool output.
 * The value is pulled on demand: the plug attribute names animatePhysics_GetData. That method
 * fetches the target from the priority socket on every call and returns the flag boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Animation))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Animation/Animation/AnimatePhysics", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnimatePhysics_Get")]
    public class GlyphAnimationAnimatePhysics_Get : GlyphNoOp
    {
        public UnityEngine.Animation _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Animation), true, "Animation", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The method-name string must match animatePhysics_GetData exactly, so renaming either
        /// requires updating both.
        /// </summary>
        [GlyphDataPlug(typeof(bool),"animatePhysics_GetData", true, "animatePhysics", false, false)]
        public GlyphDataPlug animatePhysicsPlug;
        public object animatePhysics_GetData()
        {
            // With no active Animation item the read throws instead of returning a value;
            // _refTarget is replaced on each successful read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Animation>();

            return _refTarget.animatePhysics;
        }

        public override string GetTooltip()
        {
            return "animatePhysics\r\n\r\nWhen turned on, animations will be executed in the physics loop. This is only useful in conjunction with kinematic rigidbodies.\r\n\r\n";
        }



    }
}
