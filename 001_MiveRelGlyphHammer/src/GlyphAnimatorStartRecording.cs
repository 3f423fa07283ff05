/*
 * Starts recording on the wired Animator into a circular buffer sized by a frame count. Execute
 * requires the Animator socket, reads the frame count when its socket is active, calls
 * StartRecording and then runs the base Execute. StopRecording ends the recording, and the
 * playback nodes replay it.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(int)} )]
    [GlyphNode( "Animation/Animator/StartRecording",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="StartRecording (frameCount)")]
    public class GlyphAnimatorStartRecording : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Used when frameCountSocket is inactive. A fresh int is 0, which means recording
        // continues until StopRecording is called.
        public int local_frameCount;
        [GlyphDataSocket(typeof(int), true, "frameCount", "local_frameCount")]
        public GlyphDataSocket frameCountSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( !_refTargetSocket.isItemActive)
            {
                // A missing Animator throws before the frame count is read.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            if( frameCountSocket.isItemActive)
            {
                local_frameCount = frameCountSocket.GetData<int>();
            }
            
            // The buffer is circular, so with frameCount 300 only the most recent 300 updates are
            // kept. The tooltip gives 10000 as the largest allowed count.
            _refTarget.StartRecording(local_frameCount);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.StartRecording(Int frameCount)

Sets the animator in recording mode, and allocates a circular buffer of size frameCount.

frameCountThe number of frames (updates) that will be recorded. If frameCount is 0, the recording will continue until the user calls StopRecording. The maximum value for frameCount is 10000.
";
        }
    }
}
