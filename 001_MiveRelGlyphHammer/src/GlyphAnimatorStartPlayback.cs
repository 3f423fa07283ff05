/*
 * Puts the wired Animator into playback mode as one execution step. It is used together with the
 * StartRecording, StopRecording and StopPlayback nodes. Execute requires the Animator socket
 * before calling Unity and then continues through the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator)} )]
    [GlyphNode( "Animation/Animator/StartPlayback",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="StartPlayback ()")]
    public class GlyphAnimatorStartPlayback : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // There is no other input, so the only failure handled here is a missing Animator.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Control of the avatar stays in playback mode until a StopPlayback node runs.
            _refTarget.StartPlayback();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.StartPlayback()

Sets the animator in playback mode.

";
        }
    }
}
