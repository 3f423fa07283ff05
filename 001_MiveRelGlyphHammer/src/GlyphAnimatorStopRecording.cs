/*
 * Ends recording mode on the wired Animator, pairing with the StartRecording node. Execute
 * requires the Animator socket, calls Unity and then continues through the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator)} )]
    [GlyphNode( "Animation/Animator/StopRecording",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="StopRecording ()")]
    public class GlyphAnimatorStopRecording : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( !_refTargetSocket.isItemActive)
            {
                // A missing Animator throws here, so Unity is never called.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // This ends a recording started with frameCount 0, which otherwise runs with no limit.
            _refTarget.StopRecording();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.StopRecording()

Stops animator record mode.

";
        }
    }
}
