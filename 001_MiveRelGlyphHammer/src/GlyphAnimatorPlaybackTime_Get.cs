/*
 * Exposes an Animator's playbackTime as a Single data plug. The plug attribute names
 * playbackTime_GetData as a string. That method validates the Animator socket, fetches the
 * Animator and returns the time.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (Single)})]
    [GlyphNode("Animation/Animator/PlaybackTime", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "PlaybackTime_Get")]
    public class GlyphAnimatorPlaybackTime_Get : GlyphNoOp
    { 
        ///Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
         
         
        [GlyphDataPlug( typeof(Single),
                        "playbackTime_GetData",
                        true, 
                        "playbackTime")]
        public GlyphDataPlug playbackTimePlug; 


        // Throws GlyphInvalidDataException when the Animator socket is inactive. Otherwise it
        // re-reads the Animator into _refTarget and returns the float boxed as object.
        public object playbackTime_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // Read live on each call, so it reflects any value written by the setter node or other
            // code beforehand.
            return _refTarget.playbackTime; 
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
