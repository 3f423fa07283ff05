/*
 * Exposes the useLimits flag of a HingeJoint input as a bool output. useLimits_GetData checks the
 * input, reads the joint into _refTarget and returns the flag boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNodeAttribute("Physics/HingeJoint/UseLimits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseLimits_Get")]
    public class GlyphHingeJointUseLimits_Get : GlyphNoOp
    {
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(bool), "useLimits_GetData", true, "useLimits", false, false)]
        public GlyphDataPlug useLimitsPlug;

        public object useLimits_GetData()
        {
            // Missing joint data throws GlyphInvalidDataException instead of yielding false.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            // The flag is read live on each pull, and nothing is cached except the joint reference
            // in _refTarget.
            return this._refTarget.useLimits;
        }

        public override string GetTooltip()
        {
            return "useLimits\r\n\r\nEnables the joint's limits. Disabled by default.\r\n\r\n";
        }
    }
}
