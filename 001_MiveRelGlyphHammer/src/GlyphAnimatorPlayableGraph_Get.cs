/*
 * Exposes an Animator's playableGraph as a PlayableGraph data plug. The plug attribute names
 * playableGraph_GetData as a string. That method validates the Animator socket, fetches the
 * Animator and returns the graph.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (PlayableGraph)})]
    [GlyphNode("Animation/Animator/PlayableGraph", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "PlayableGraph_Get")]
    public class GlyphAnimatorPlayableGraph_Get : GlyphNoOp
    { 
        ///Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
         
         
        [GlyphDataPlug( typeof(PlayableGraph),
                        "playableGraph_GetData",
                        true, 
                        "playableGraph")]
        public GlyphDataPlug playableGraphPlug; 


        // Throws GlyphInvalidDataException when the Animator socket is inactive. Otherwise it
        // refreshes _refTarget and returns the PlayableGraph boxed as object. Because
        // PlayableGraph is a struct, the plug carries a copy of the value.
        public object playableGraph_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // Read at call time, and not stored in this node between calls.
            return _refTarget.playableGraph; 
        } 
        public override string GetTooltip() 
        { 
            return 
@"playableGraph

The PlayableGraph created by the Animator.

";
        }
    }   
}
