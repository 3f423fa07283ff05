/*
 * Exposes an Animator's parameters as an array-carrying data plug of AnimatorControllerParameter.
 * The plug attribute names parameters_GetData as a string. That method validates the Animator
 * socket, fetches the Animator and returns the array the property yields.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (AnimatorControllerParameter)})]
    [GlyphNode("Animation/Animator/Parameters", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "Parameters_Get")]
    public class GlyphAnimatorParameters_Get : GlyphNoOp
    { 
        ///Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
         
         
        // isArrayConnector marks this plug as carrying an array. parameters_GetData returns the
        // whole AnimatorControllerParameter array as a single object.
        [GlyphDataPlug( typeof(AnimatorControllerParameter),
                        "parameters_GetData",
                        true, 
                        "parameters",
                        isArrayConnector = true)]
        public GlyphDataPlug parametersPlug; 


        // Throws GlyphInvalidDataException when the Animator socket is inactive. Otherwise it
        // re-reads the Animator into _refTarget and returns the parameters array typed as object.
        public object parameters_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            return _refTarget.parameters; 
        } 
        public override string GetTooltip() 
        { 
            return 
@"parameters

Read only acces to the AnimatorControllerParameters used by the animator.

";
        }
    }   
}
