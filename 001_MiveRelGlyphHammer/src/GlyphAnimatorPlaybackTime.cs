/*
 * Sets an Animator's playbackTime from a graph value. Execute requires an active Animator socket
 * and takes the float from its socket when that socket is active. It then assigns the float to the
 * Animator and defers to the base GlyphOp execution.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (Single)})]
    [GlyphNode("Animation/Animator/PlaybackTime", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "PlaybackTime_Set")]
    public class GlyphAnimatorPlaybackTime : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // Persists across runs, and the socket attribute below names it as a string. If 2.0
        // arrives on one run and the socket is inactive on the next, 2.0 is written again. A fresh
        // instance holds 0 unless something assigns it.
        public Single local_playbackTime;


        [GlyphDataSocket(typeof(Single),
                          true,
                          "playbackTime",
                          "local_playbackTime")]
        public GlyphDataSocket playbackTimeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // The Animator is checked first, so a failure throws before local_playbackTime can
            // change.
            if (false == _refTargetSocket.isItemActive)
            { 

            throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();


 
          if (playbackTimeSocket.isItemActive)
            { 
                local_playbackTime = playbackTimeSocket.GetData<Single>();
            }


            // The value is written without any range check here, and only after the socket read,
            // so base.Execute sees the updated Animator.
            _refTarget.playbackTime = local_playbackTime;

 
            return base.Execute(addl);
        } 
        public override string GetTooltip() 
        { 
            return 
@"playbackTime

Sets the playback position in the recording buffer.

";
        }
    }      
}
