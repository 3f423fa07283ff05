/*
 * Exposes an Animator's linearVelocityBlending as a Boolean data plug. The plug attribute names
 * linearVelocityBlending_GetData as a string. That method checks the Animator socket, fetches the
 * Animator and returns the property.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (Boolean)})]
    [GlyphNode("Animation/Animator/LinearVelocityBlending", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "LinearVelocityBlending_Get")]
    public class GlyphAnimatorLinearVelocityBlending_Get : GlyphNoOp
    { 
        ///Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
         
         
        [GlyphDataPlug( typeof(Boolean),
                        "linearVelocityBlending_GetData",
                        true, 
                        "linearVelocityBlending")]
        public GlyphDataPlug linearVelocityBlendingPlug; 


        // Throws GlyphInvalidDataException when the Animator socket is inactive. Otherwise it
        // re-fetches the Animator each call, stores it in _refTarget and returns the current bool
        // boxed as object.
        public object linearVelocityBlending_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // The value is read live, so it reflects any change made by the setter node or other
            // code before this call.
            return _refTarget.linearVelocityBlending; 
        } 
        public override string GetTooltip() 
        { 
            return 
@"linearVelocityBlending

When linearVelocityBlending is set to true, the root motion velocity and angular velocity will be blended linearly.

";
        }
    }   
}
