/*
 * Sets the torque threshold at which a Joint breaks. The joint socket must be active or Execute
 * throws before any write. The torque comes from breakTorqueSocket when that socket is active and
 * from local_breakTorque otherwise.
 */
using UnityEngine;
using System.Linq;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/BreakTorque",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "BreakTorque_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint), typeof(System.Single))]
	public class GlyphJointBreakTorque : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 
		public float local_breakTorque;
		[GlyphDataSocket(typeof(float),true,"breakTorque","local_breakTorque",false,true,false)]
		public GlyphDataSocket breakTorqueSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl= null) 		
		{ 		
			
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<Joint>();     
			}
			else
			{
				throw (new GlyphInvalidDataException(_refTargetSocket));  
			}
		

			if (breakTorqueSocket.isItemActive)
			{
				local_breakTorque = breakTorqueSocket.GetData<float>();
			}
			
			
			 // The value is written without range checks. This step must follow both reads so that
			 // a failed joint lookup leaves the joint untouched, and base.Execute then continues
			 // the flow.
			 _refTarget.breakTorque = local_breakTorque;				
 
			return base.Execute(addl); 
		}

		public override string GetTooltip()
		{
			return
 @"breakTorque

The torque that needs to be applied for this joint to break.

";
		}
 	} 
}
