/*
 * Reads spring from a SpringJoint. No Execute is overridden. spring_GetData, named by the plug
 * attribute, fetches the joint on each call and returns the float boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/SpringJoint/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Get")]
    public class GlyphSpringJointSpring_Get : GlyphNoOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "spring_GetData", true, "spring", false, false)]
        public GlyphDataPlug springPlug;

        public object spring_GetData(){
            if(!this._refTargetSocket.isItemActive){
                // An inactive joint socket throws rather than yielding 0.
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            // Read from the joint fetched just now, not from an earlier call.
            return this._refTarget.spring;
        }

        public override string GetTooltip(){
            return "spring\r\n\r\nThe spring force used to keep the two objects together.\r\n\r\n";
        }
    }
}
