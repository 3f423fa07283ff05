/*
 * Ends playback mode on the wired Animator as one execution step, undoing StartPlayback. Execute
 * requires the Animator socket, calls Unity, then continues through the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator)} )]
    [GlyphNode( "Animation/Animator/StopPlayback",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="StopPlayback ()")]
    public class GlyphAnimatorStopPlayback : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( !_refTargetSocket.isItemActive)
            {
                // The only input is the Animator, so this check is the node's sole failure path.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // After this call the avatar takes its control from game logic again rather than from
            // recorded frames.
            _refTarget.StopPlayback();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.StopPlayback()

Stops the animator playback mode. When playback stops, the avatar resumes getting control from game logic.

";
        }
    }
}
