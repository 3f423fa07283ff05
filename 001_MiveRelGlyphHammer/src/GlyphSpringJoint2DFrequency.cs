/*
 * Writes frequency onto a SpringJoint2D when the node executes. Execute resolves the joint from
 * the priority socket and updates local_frequency from the float socket only when that socket is
 * active. It then assigns the value to the joint and returns the base GlyphOp result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DFrequency
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D) , typeof(float)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/Frequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Frequency_Set")]
public partial class GlyphSpringJoint2DFrequency : GlyphOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Held between runs. An inactive socket reapplies the last frequency read, for
                // example 4 again after a run that read 4. Before any read it is 0, unless the
                // field is set elsewhere.
                public float local_frequency ;

        [GlyphDataSocketAttribute(typeof(float), true, "frequency", "local_frequency", false, true, false)]
        public GlyphDataSocket frequencySocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        // The joint check runs first, so without an active joint nothing is written.
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    
        if(frequencySocket.isItemActive) {
            local_frequency = frequencySocket.GetData<float>();
        }
        _refTarget.frequency = local_frequency ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"frequency

The frequency at which the spring oscillates around the distance distance between the objects.

";
}
}}
