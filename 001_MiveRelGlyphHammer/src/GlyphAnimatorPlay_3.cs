/*
 * Calls the hash-based overload of Animator.Play. Execute demands an active Animator socket and
 * refreshes stateNameHash, layer and normalizedTime only from active sockets. It then calls Play
 * and runs the base GlyphOp execution. It shares its node path with GlyphAnimatorPlay_2, which
 * takes a state name string instead.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (Int32),typeof (Int32),typeof (Single)})]
    [GlyphNode("Animation/Animator/Play", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "Play (stateNameHash, layer, normalizedTime)")]
    public class GlyphAnimatorPlay_3 : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // An Int32 state hash used as the first argument. It is 0 on a fresh instance unless
        // something assigns it, and it is retained while its socket is inactive.
        public Int32 local_stateNameHash;


        [GlyphDataSocket(typeof(Int32),
                          true,
                          "stateNameHash",
                          "local_stateNameHash")]
        public GlyphDataSocket stateNameHashSocket;
        // Shares the Int32 type with local_stateNameHash, so swapping the two in the call would
        // compile unnoticed.
        public Int32 local_layer;


        [GlyphDataSocket(typeof(Int32),
                          true,
                          "layer",
                          "local_layer")]
        public GlyphDataSocket layerSocket;
        // Kept between runs. For example, 0.75 from one run is passed again on the next if this
        // socket is inactive.
        public Single local_normalizedTime;


        [GlyphDataSocket(typeof(Single),
                          true,
                          "normalizedTime",
                          "local_normalizedTime")]
        public GlyphDataSocket normalizedTimeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // This runs before any input is read, so a missing Animator aborts the call with all
            // three local_ fields unchanged.
            if (false == _refTargetSocket.isItemActive)
            { 

            throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();


 
          if (stateNameHashSocket.isItemActive)
            { 
                local_stateNameHash = stateNameHashSocket.GetData<Int32>();
            }


 
          if (layerSocket.isItemActive)
            { 
                local_layer = layerSocket.GetData<Int32>();
            }


 
          if (normalizedTimeSocket.isItemActive)
            { 
                local_normalizedTime = normalizedTimeSocket.GetData<Single>();
            }


            // The Int32 first argument picks the hash overload of Play. The values are forwarded
            // exactly as stored.
            _refTarget.Play(local_stateNameHash, local_layer, local_normalizedTime);

 
            return base.Execute(addl);
        } 
        public override string GetTooltip() 
        { 
            return 
@"Void Animator.Play(Int stateNameHash, Int layer, Float normalizedTime)

See IAnimatorControllerPlayable.Play.

stateName
layer
normalizedTime
stateNameHash
";
        }
    }      
}
