/*
 * Exposes an Animator's pivotPosition as a Vector3 data plug. The plug attribute names
 * pivotPosition_GetData as a string. That method validates the Animator socket, fetches the
 * Animator and returns the position.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (Vector3)})]
    [GlyphNode("Animation/Animator/PivotPosition", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "PivotPosition_Get")]
    public class GlyphAnimatorPivotPosition_Get : GlyphNoOp
    { 
        ///Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
         
         
        [GlyphDataPlug( typeof(Vector3),
                        "pivotPosition_GetData",
                        true, 
                        "pivotPosition")]
        public GlyphDataPlug pivotPositionPlug; 


        // Throws GlyphInvalidDataException if the Animator socket is inactive. Otherwise it
        // refreshes _refTarget and returns the Vector3 boxed as object, so callers receive a copy
        // of the struct value.
        public object pivotPosition_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // The position is read live on each call and is not stored in this node.
            return _refTarget.pivotPosition; 
        } 
        public override string GetTooltip() 
        { 
            return 
@"pivotPosition

Get the current position of the pivot.

";
        }
    }   
}
