/*
 * Calls the string-named overload of Animator.PlayInFixedTime. Execute requires an active Animator
 * socket and refreshes stateName, layer and fixedTime from whichever of their sockets are active.
 * It then calls PlayInFixedTime and hands off to the base GlyphOp execution. It shares its node
 * path with GlyphAnimatorPlayInFixedTime_3, and the two differ in functionSignature and in the
 * type of the first argument.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (String),typeof (Int32),typeof (Single)})]
    [GlyphNode("Animation/Animator/PlayInFixedTime", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "PlayInFixedTime (stateName, layer, fixedTime)")]
    public class GlyphAnimatorPlayInFixedTime_2 : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // Starts as null on a fresh instance unless something assigns it, and keeps the last
        // string received while its socket stays inactive.
        public String local_stateName;


        [GlyphDataSocket(typeof(String),
                          true,
                          "stateName",
                          "local_stateName")]
        public GlyphDataSocket stateNameSocket;
        // Passed unchanged to PlayInFixedTime. With an inactive socket on a fresh instance, layer
        // 0 is used.
        public Int32 local_layer;


        [GlyphDataSocket(typeof(Int32),
                          true,
                          "layer",
                          "local_layer")]
        public GlyphDataSocket layerSocket;
        // Kept like the other fields, so a fixedTime of 0.5 from one run is reused on every later
        // run whose fixedTime socket is inactive.
        public Single local_fixedTime;


        [GlyphDataSocket(typeof(Single),
                          true,
                          "fixedTime",
                          "local_fixedTime")]
        public GlyphDataSocket fixedTimeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // The Animator is checked before any input is read, so a failure leaves all three
            // local_ fields as they were.
            if (false == _refTargetSocket.isItemActive)
            { 

            throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();


 
          if (stateNameSocket.isItemActive)
            { 
                local_stateName = stateNameSocket.GetData<String>();
            }


 
          if (layerSocket.isItemActive)
            { 
                local_layer = layerSocket.GetData<Int32>();
            }


 
          if (fixedTimeSocket.isItemActive)
            { 
                local_fixedTime = fixedTimeSocket.GetData<Single>();
            }


            // The String first argument selects the name-based overload. All three values are
            // passed without any checks here.
            _refTarget.PlayInFixedTime(local_stateName, local_layer, local_fixedTime);

 
            return base.Execute(addl);
        } 
        public override string GetTooltip() 
        { 
            return 
@"Void Animator.PlayInFixedTime(String stateName, Int layer, Float fixedTime)

See IAnimatorControllerPlayable.PlayInFixedTime.

stateName
layer
fixedTime
stateNameHash
";
        }
    }      
}
