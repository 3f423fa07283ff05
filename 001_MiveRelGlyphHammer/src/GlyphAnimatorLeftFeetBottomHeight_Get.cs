/*
 * Publishes an Animator's leftFeetBottomHeight as a Single data plug. The plug attribute refers to
 * leftFeetBottomHeight_GetData by name. That method validates the Animator socket, fetches the
 * Animator and returns the property.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (Single)})]
    [GlyphNode("Animation/Animator/LeftFeetBottomHeight", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "LeftFeetBottomHeight_Get")]
    public class GlyphAnimatorLeftFeetBottomHeight_Get : GlyphNoOp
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
                        "leftFeetBottomHeight_GetData",
                        true, 
                        "leftFeetBottomHeight")]
        public GlyphDataPlug leftFeetBottomHeightPlug; 


        // Throws GlyphInvalidDataException if the Animator socket is inactive. Otherwise it
        // refreshes _refTarget from the socket and returns the float boxed as object. Nothing is
        // cached between calls except that last Animator reference.
        public object leftFeetBottomHeight_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // The property is read live, so two calls in different frames can return different
            // heights.
            return _refTarget.leftFeetBottomHeight; 
        } 
        public override string GetTooltip() 
        { 
            return 
@"leftFeetBottomHeight

Get left foot bottom height.

";
        }
    }   
}
