/*
 * Sets an Animator's linearVelocityBlending from a graph value. Execute demands an active Animator
 * socket and takes the bool from its own socket when that socket is active. It then assigns the
 * bool to the Animator and defers to the base GlyphOp execution.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (Boolean)})]
    [GlyphNode("Animation/Animator/LinearVelocityBlending", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "LinearVelocityBlending_Set")]
    public class GlyphAnimatorLinearVelocityBlending : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // This field persists across runs, and the socket attribute below names it as a string. If
        // the socket is active on one run and inactive on the next, the bool from the first run is
        // written again. A fresh instance holds false unless something assigns the field.
        public Boolean local_linearVelocityBlending;


        [GlyphDataSocket(typeof(Boolean),
                          true,
                          "linearVelocityBlending",
                          "local_linearVelocityBlending")]
        public GlyphDataSocket linearVelocityBlendingSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // The Animator is validated first, so a failure throws before
            // local_linearVelocityBlending can change.
            if (false == _refTargetSocket.isItemActive)
            { 

            throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();


 
          if (linearVelocityBlendingSocket.isItemActive)
            { 
                local_linearVelocityBlending = linearVelocityBlendingSocket.GetData<Boolean>();
            }


            // This assignment comes after the socket read, so the Animator receives this run's
            // input, or the kept value when the socket is inactive. base.Execute runs only after
            // the write.
            _refTarget.linearVelocityBlending = local_linearVelocityBlending;

 
            return base.Execute(addl);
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
