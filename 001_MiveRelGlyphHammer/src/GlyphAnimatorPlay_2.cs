/*
 * Calls the string-named overload of Animator.Play. Execute requires an active Animator socket and
 * refreshes stateName, layer and normalizedTime from whichever of their sockets are active. It
 * then calls Play and defers to the base GlyphOp execution. It shares the Animation/Animator/Play
 * path with GlyphAnimatorPlay_3, and the two differ in functionSignature and in the type of the
 * first argument.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (String),typeof (Int32),typeof (Single)})]
    [GlyphNode("Animation/Animator/Play", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "Play (stateName, layer, normalizedTime)")]
    public class GlyphAnimatorPlay_2 : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // Null on a fresh instance unless something assigns it. It keeps the last string received
        // while its socket stays inactive.
        public String local_stateName;


        [GlyphDataSocket(typeof(String),
                          true,
                          "stateName",
                          "local_stateName")]
        public GlyphDataSocket stateNameSocket;
        // Forwarded unchanged to Play. With an inactive socket on a fresh instance, layer 0 is
        // passed.
        public Int32 local_layer;


        [GlyphDataSocket(typeof(Int32),
                          true,
                          "layer",
                          "local_layer")]
        public GlyphDataSocket layerSocket;
        // Persists across runs, so a normalizedTime of 0.25 from one run is passed again whenever
        // this socket is inactive later.
        public Single local_normalizedTime;


        [GlyphDataSocket(typeof(Single),
                          true,
                          "normalizedTime",
                          "local_normalizedTime")]
        public GlyphDataSocket normalizedTimeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // The Animator is validated first, so a failure throws before any local_ field is
            // updated.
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


 
          if (normalizedTimeSocket.isItemActive)
            { 
                local_normalizedTime = normalizedTimeSocket.GetData<Single>();
            }


            // The String first argument selects the name-based Play overload. No value is checked
            // here before the call.
            _refTarget.Play(local_stateName, local_layer, local_normalizedTime);

 
            return base.Execute(addl);
        } 
        public override string GetTooltip() 
        { 
            return 
@"Void Animator.Play(String stateName, Int layer, Float normalizedTime)

See IAnimatorControllerPlayable.Play.

stateName
layer
normalizedTime
stateNameHash
";
        }
    }      
}
