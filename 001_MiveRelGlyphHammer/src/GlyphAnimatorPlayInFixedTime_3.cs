/*
 * Calls the hash-based overload of Animator.PlayInFixedTime. Execute requires an active Animator
 * socket and refreshes stateNameHash, layer and fixedTime from whichever of their sockets are
 * active. It then calls PlayInFixedTime and runs the base GlyphOp execution. It shares its node
 * path with GlyphAnimatorPlayInFixedTime_2, which takes a state name string instead.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (Int32),typeof (Int32),typeof (Single)})]
    [GlyphNode("Animation/Animator/PlayInFixedTime", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "PlayInFixedTime (stateNameHash, layer, fixedTime)")]
    public class GlyphAnimatorPlayInFixedTime_3 : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // An Int32 state hash passed as the first argument. It is 0 on a fresh instance unless
        // something assigns it, and it keeps the last received value while its socket is inactive.
        public Int32 local_stateNameHash;


        [GlyphDataSocket(typeof(Int32),
                          true,
                          "stateNameHash",
                          "local_stateNameHash")]
        public GlyphDataSocket stateNameHashSocket;
        // Also an Int32, so mixing up this field and local_stateNameHash in the call would still
        // compile.
        public Int32 local_layer;


        [GlyphDataSocket(typeof(Int32),
                          true,
                          "layer",
                          "local_layer")]
        public GlyphDataSocket layerSocket;
        // Reused when its socket is inactive. For example, 1.25 received on one run is passed
        // again on the next run if nothing new arrives.
        public Single local_fixedTime;


        [GlyphDataSocket(typeof(Single),
                          true,
                          "fixedTime",
                          "local_fixedTime")]
        public GlyphDataSocket fixedTimeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // This check comes before any socket read, so a missing Animator throws before the
            // local_ fields can change.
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


 
          if (fixedTimeSocket.isItemActive)
            { 
                local_fixedTime = fixedTimeSocket.GetData<Single>();
            }


            // The Int32 first argument selects the hash overload rather than the String one. The
            // values are forwarded as stored.
            _refTarget.PlayInFixedTime(local_stateNameHash, local_layer, local_fixedTime);

 
            return base.Execute(addl);
        } 
        public override string GetTooltip() 
        { 
            return 
@"Void Animator.PlayInFixedTime(Int stateNameHash, Int layer, Float fixedTime)

See IAnimatorControllerPlayable.PlayInFixedTime.

stateName
layer
fixedTime
stateNameHash
";
        }
    }      
}
