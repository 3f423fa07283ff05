/*
 * Sets HingeJoint.useMotor from a graph. Execute resolves the joint first and throws if its socket
 * is inactive, then picks the flag: the connected useMotor socket wins, otherwise local_useMotor
 * keeps its last value.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/HingeJoint/UseMotor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "UseMotor_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.HingeJoint), typeof(bool))]
	public class GlyphHingeJointUseMotor : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(HingeJoint),true,"HingeJoint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public HingeJoint _refTarget; 
		 
		public bool local_useMotor;
		[GlyphDataSocket(typeof(bool),true,"useMotor","local_useMotor",false,true,false)]
		public GlyphDataSocket useMotorSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl= null) 		
		{ 		
			
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<HingeJoint>();     
			}
			else
			{
				throw (new GlyphInvalidDataException(_refTargetSocket));  
			}
		

			// An inactive socket leaves local_useMotor untouched, so the value from an earlier run
			// or the stored default is written again.
			if (useMotorSocket.isItemActive)
			{
				local_useMotor = useMotorSocket.GetData<bool>();
			}
			
			
			 // The assignment happens only after both reads succeed.
			 _refTarget.useMotor = local_useMotor;				
 
			return base.Execute(addl); 
		}

		public override string GetTooltip()
		{
			return
 @"useMotor

Enables the joint's motor. Disabled by default.

";
		}
 	} 
}
