/*
 * Sets an Animator's layersAffectMassCenter from a graph value. Execute requires an active
 * Animator socket and then reads the Animator from it. It refreshes the stored bool only when its
 * own socket is active, writes that bool to the Animator, and then hands off to the base GlyphOp
 * execution.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (Boolean)})]
    [GlyphNode("Animation/Animator/LayersAffectMassCenter", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "LayersAffectMassCenter_Set")]
    public class GlyphAnimatorLayersAffectMassCenter : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // This value is kept between runs, and the socket attribute below names it as a string.
        // Execute overwrites it only when the socket is active, so an unconnected socket reuses
        // the last value. On a fresh instance it is false unless something assigns it.
        public Boolean local_layersAffectMassCenter;


        [GlyphDataSocket(typeof(Boolean),
                          true,
                          "layersAffectMassCenter",
                          "local_layersAffectMassCenter")]
        public GlyphDataSocket layersAffectMassCenterSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // This check runs before any value is read, so a missing Animator throws without
            // touching local_layersAffectMassCenter.
            if (false == _refTargetSocket.isItemActive)
            { 

            throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();


 
          if (layersAffectMassCenterSocket.isItemActive)
            { 
                local_layersAffectMassCenter = layersAffectMassCenterSocket.GetData<Boolean>();
            }


            // The write happens after the socket read, so base.Execute runs only once the Animator
            // holds this run's value.
            _refTarget.layersAffectMassCenter = local_layersAffectMassCenter;

 
            return base.Execute(addl);
        } 
        public override string GetTooltip() 
        { 
            return 
@"layersAffectMassCenter

Additional layers affects the center of mass.

";
        }
    }      
}
