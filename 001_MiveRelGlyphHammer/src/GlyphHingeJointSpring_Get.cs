/*
 * Exposes the JointSpring of a HingeJoint input as an output. spring_GetData requires an active
 * input, stores the joint in _refTarget and returns its spring value.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(JointSpring) })]
    [GlyphNodeAttribute("Physics/HingeJoint/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Get")]
    public class GlyphHingeJointSpring_Get : GlyphNoOp
    {
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // The output is typed JointSpring, and "spring_GetData" is the exact name of the getter
        // below.
        [GlyphDataPlugAttribute(typeof(JointSpring), "spring_GetData", true, "spring", false, false)]
        public GlyphDataPlug springPlug;

        public object spring_GetData()
        {
            // An inactive input throws rather than returning a default spring.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            // The spring is returned as a boxed copy of the struct, so the joint's spring cannot
            // be changed through it.
            return this._refTarget.spring;
        }

        public override string GetTooltip()
        {
            return "spring\r\n\r\nThe spring attempts to reach a target angle by adding spring and damping forces.\r\n\r\n";
        }
    }
}
