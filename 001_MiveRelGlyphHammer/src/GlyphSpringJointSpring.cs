/*
 * Sets spring on a SpringJoint. Execute requires the joint input, uses the float socket's value
 * when active or else local_spring, and writes it to the joint directly. SpringJoint is a class,
 * so no result plug is needed.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint), typeof(float)})]
    [GlyphNode("Physics/SpringJoint/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Set")]
    public class GlyphSpringJointSpring : GlyphOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_spring;

        [GlyphDataSocket(typeof(System.Single), true, "spring", "local_spring", false, true, false)]
        public GlyphDataSocket springSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            // Throws before reading the spring socket when the joint socket is inactive.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            // When inactive, local_spring is reused, e.g. 50 left by an earlier run.
            if(this.springSocket.isItemActive){
                this.local_spring = this.springSocket.GetData<System.Single>();
            }

            this._refTarget.spring = this.local_spring;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "spring\r\n\r\nThe spring force used to keep the two objects together.\r\n\r\n";
        }
    }
}
