/*
 * Exposes an Animator's parameterCount as an Int32 data plug. The plug attribute names
 * parameterCount_GetData as a string. That method validates the Animator socket, fetches the
 * Animator and returns the count.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (Int32)})]
    [GlyphNode("Animation/Animator/ParameterCount", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "ParameterCount_Get")]
    public class GlyphAnimatorParameterCount_Get : GlyphNoOp
    { 
        ///Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
         
         
        [GlyphDataPlug( typeof(Int32),
                        "parameterCount_GetData",
                        true, 
                        "parameterCount")]
        public GlyphDataPlug parameterCountPlug; 


        // Throws GlyphInvalidDataException when the Animator socket is inactive. Otherwise it
        // refreshes _refTarget from the socket and returns the Int32 boxed as object.
        public object parameterCount_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // The count is read at call time, so it follows whatever the Animator reports at that
            // moment.
            return _refTarget.parameterCount; 
        } 
        public override string GetTooltip() 
        { 
            return 
@"parameterCount

See IAnimatorControllerPlayable.parameterCount.

";
        }
    }   
}
