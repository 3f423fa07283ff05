/*
 * Pairs a read node and a write node for CharacterJoint.twistLimitSpring. The read node (a
 * GlyphNoOp) evaluates lazily inside its plug method, while the write node (a GlyphOp) does its
 * work in Execute and then defers to the base execution. Each call resolves the joint from the
 * priority CharacterJoint socket and throws GlyphInvalidDataException when that socket is
 * inactive. The write node carries its input value across runs in a public field.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.CharacterJoint))]
[GlyphSupportsSocket(typeof(UnityEngine.SoftJointLimitSpring))]
[GlyphNodeAttribute(
        "Physics/CharacterJoint/TwistLimitSpring",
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
    functionSignature = "TwistLimitSpring_Get" )]
    
    public class GlyphCharacterJointTwistLimitSpring_Get: GlyphNoOp
    {
        public UnityEngine.CharacterJoint _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.CharacterJoint),
                                       true,"CharacterJoint", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(UnityEngine.SoftJointLimitSpring),
                                                        "twistLimitSpring_GetData",
                                                        true,
                                                        "twistLimitSpring")]
public GlyphDataPlug twistLimitSpringPlug;

/// <summary>
/// Invoked through twistLimitSpringPlug whenever downstream data is requested; the inactive-socket
/// check must come before GetData so that a missing joint surfaces as a GlyphInvalidDataException
/// built from this socket.
/// </summary>
public object twistLimitSpring_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
                             
    return _refTarget.twistLimitSpring;
}

        /// <summary>
        /// Rebuilt on every call from constant lines joined by CRLF: the property name, a blank
        /// line, the description and a blank line.
        /// </summary>
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "twistLimitSpring\r\n";
            retValue += "\r\n";
            retValue += "The configuration of the spring attached to the twist limits of the joint.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

[GlyphSupportsPlug(typeof(UnityEngine.CharacterJoint),typeof(UnityEngine.SoftJointLimitSpring))]
[GlyphNodeAttribute(
        "Physics/CharacterJoint/TwistLimitSpring",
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
    functionSignature = "TwistLimitSpring_Set" )]
    
    public class GlyphCharacterJointTwistLimitSpring: GlyphOp
    {
        public UnityEngine.CharacterJoint _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.CharacterJoint),
                                       true,"CharacterJoint", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Holds the value to write and is not reset after Execute. If twistLimitSpringSocket is
        /// inactive on a later run, the prior value is written again; on a first run, the all-zero
        /// default struct is written.
        /// </summary>
        public UnityEngine.SoftJointLimitSpring local_twistLimitSpring;


[GlyphDataSocketAttribute(typeof(UnityEngine.SoftJointLimitSpring),true,
                                "twistLimitSpring",null)]
public GlyphDataSocket twistLimitSpringSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
        if(twistLimitSpringSocket.isItemActive)
            local_twistLimitSpring = twistLimitSpringSocket.GetData<UnityEngine.SoftJointLimitSpring>();
            
            // The assignment is unconditional and happens before base.Execute, so the new twist
            // spring is already on the joint when the base class produces its execution plugs.
            _refTarget.twistLimitSpring = local_twistLimitSpring;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "twistLimitSpring\r\n";
            retValue += "\r\n";
            retValue += "The configuration of the spring attached to the twist limits of the joint.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

}
