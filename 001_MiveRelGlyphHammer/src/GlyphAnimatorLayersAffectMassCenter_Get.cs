/*
 * Exposes an Animator's layersAffectMassCenter as a Boolean data plug. The plug attribute names
 * layersAffectMassCenter_GetData as a string. That method checks the Animator socket, fetches the
 * Animator and returns the property's current value.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator)})]
    [GlyphSupportsSocket(new Type[] { typeof (Boolean)})]
    [GlyphNode("Animation/Animator/LayersAffectMassCenter", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "LayersAffectMassCenter_Get")]
    public class GlyphAnimatorLayersAffectMassCenter_Get : GlyphNoOp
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
                        "layersAffectMassCenter_GetData",
                        true, 
                        "layersAffectMassCenter")]
        public GlyphDataPlug layersAffectMassCenterPlug; 


        // Throws GlyphInvalidDataException when the Animator socket is inactive. Otherwise it
        // re-reads the Animator on every call, stores it in _refTarget and returns the bool boxed
        // as object.
        public object layersAffectMassCenter_GetData()
        { 
            if (false == _refTargetSocket.isItemActive)
            { 
                throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();
 

            // The value is read at call time, so it reflects the Animator's setting at that moment
            // rather than an earlier one.
            return _refTarget.layersAffectMassCenter; 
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
