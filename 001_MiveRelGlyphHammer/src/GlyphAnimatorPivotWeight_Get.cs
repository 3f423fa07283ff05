/*
 * Exposes an Animator's pivotWeight as a Single data plug. The plug attribute names
 * pivotWeight_GetData as a string. That method validates the Animator socket, fetches the Animator
 * and returns the weight.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (Single)})]
    [GlyphNode("Animation/Animator/PivotWeight", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "PivotWeight_Get")]
    public class GlyphAnimatorPivotWeight_Get : GlyphNoOp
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
                        "pivotWeight_GetData",
                        true, 
                        "pivotWeight")]
        public GlyphDataPlug pivotWeightPlug; 


        // Throws GlyphInvalidDataException when the Animator socket is inactive. Otherwise it
        // refreshes _refTarget from the socket and returns the float boxed as object.
        public object pivotWeight_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // The weight is read at call time, and no earlier value is kept by this node.
            return _refTarget.pivotWeight; 
        } 
        public override string GetTooltip() 
        { 
            return 
@"pivotWeight

Gets the pivot weight.

";
        }
    }   
}
