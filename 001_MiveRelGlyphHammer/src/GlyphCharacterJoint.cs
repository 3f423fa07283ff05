/*
 * Exposes CharacterJoint.swingLimitSpring to the Glyph node graph through two node classes: a
 * getter that reads the value only when its data plug is pulled, and a setter that writes it when
 * the node executes. Both resolve the joint from their priority CharacterJoint socket on every
 * call and throw GlyphInvalidDataException when that socket is inactive. The setter keeps its
 * input in a field between runs, so an unconnected value socket rewrites the last value it held.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.CharacterJoint))]
[GlyphSupportsSocket(typeof(UnityEngine.SoftJointLimitSpring))]
[GlyphNodeAttribute(
        "Physics/CharacterJoint/SwingLimitSpring",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "SwingLimitSpring_Get" )]
    
    public class GlyphCharacterJointSwingLimitSpring_Get: GlyphNoOp
    {
        public UnityEngine.CharacterJoint _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.CharacterJoint),
                                       true,"CharacterJoint", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(UnityEngine.SoftJointLimitSpring),
                                                        "swingLimitSpring_GetData",
                                                        true,
                                                        "swingLimitSpring")]
public GlyphDataPlug swingLimitSpringPlug;

/// <summary>
/// Called each time swingLimitSpringPlug is read rather than during execution, so it fetches the
/// joint anew and returns the spring struct boxed as an object; the _refTarget assignment only
/// records the last joint seen.
/// </summary>
public object swingLimitSpring_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
                             
    return _refTarget.swingLimitSpring;
}

        /// <summary>
        /// Builds a new string on every call from constant lines, each ending in CRLF: the property
        /// name, a blank line, the description and a trailing blank line.
        /// </summary>
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "swingLimitSpring\r\n";
            retValue += "\r\n";
            retValue += "The configuration of the spring attached to the swing limits of the joint.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

[GlyphSupportsPlug(typeof(UnityEngine.CharacterJoint),typeof(UnityEngine.SoftJointLimitSpring))]
[GlyphNodeAttribute(
        "Physics/CharacterJoint/SwingLimitSpring",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "SwingLimitSpring_Set" )]
    
    public class GlyphCharacterJointSwingLimitSpring: GlyphOp
    {
        public UnityEngine.CharacterJoint _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.CharacterJoint),
                                       true,"CharacterJoint", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Survives between executions: when the value socket is inactive the previous input is
        /// reused, and before any input it is default(SoftJointLimitSpring), whose spring and
        /// damper are both 0.
        /// </summary>
        public UnityEngine.SoftJointLimitSpring local_swingLimitSpring;


[GlyphDataSocketAttribute(typeof(UnityEngine.SoftJointLimitSpring),true,
                                "swingLimitSpring",null)]
public GlyphDataSocket swingLimitSpringSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
        if(swingLimitSpringSocket.isItemActive)
            local_swingLimitSpring = swingLimitSpringSocket.GetData<UnityEngine.SoftJointLimitSpring>();
            
            // Writes even when the value socket was skipped, so the joint always receives
            // local_swingLimitSpring; the joint is updated before control passes to the base
            // GlyphOp execution, whose plugs are returned as is.
            _refTarget.swingLimitSpring = local_swingLimitSpring;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "swingLimitSpring\r\n";
            retValue += "\r\n";
            retValue += "The configuration of the spring attached to the swing limits of the joint.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

}
