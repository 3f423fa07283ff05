/*
 * Node that, when executed, sets the RuntimeAnimatorController of an AnimatorOverrideController.
 * Execute reads the target from the priority socket and refreshes the controller from the second
 * socket only when that socket is active. It then writes the controller onto the target and
 * returns whatever base.Execute returns. The controller last read stays in
 * local_runtimeAnimatorController from one run to the next.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorOverrideController ), typeof( UnityEngine.RuntimeAnimatorController ) })]
    [GlyphNode("Animation/AnimatorOverrideController/RuntimeAnimatorController",    functionSignature = "RuntimeAnimatorController_Set")]
    public class GlyphAnimatorOverrideControllerRuntimeAnimatorController : GlyphOp {

        public UnityEngine.AnimatorOverrideController _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorOverrideController ), true, "AnimatorOverrideController", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.RuntimeAnimatorController local_runtimeAnimatorController;
        [GlyphDataSocket(typeof( UnityEngine.RuntimeAnimatorController ), true, "runtimeAnimatorController", null, false, true, false)]
        public GlyphDataSocket runtimeAnimatorControllerSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // An inactive target socket is an error, not a skip: the node throws before it reads
            // or assigns anything.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorOverrideController>();
            // An inactive controller socket leaves the field as it was. The assignment below then
            // writes an earlier run's controller, or null if none was ever stored.
            if ( runtimeAnimatorControllerSocket.isItemActive ) {
                local_runtimeAnimatorController = runtimeAnimatorControllerSocket.GetData<UnityEngine.RuntimeAnimatorController>();
            }
            // The assignment runs before base.Execute, so the target is already changed when the
            // base execution is reached.
            _refTarget.runtimeAnimatorController = local_runtimeAnimatorController;
            return base.Execute( addl );
        }


        // Tooltip
        public override string GetTooltip() {
            // Verbatim string: its line breaks and trailing blank line are part of the returned
            // text.
            return @"runtimeAnimatorController

The Runtime Animator Controller that the Animator Override Controller overrides.

";
        }
    }
}
