/*
 * Assigns the force threshold at which a Joint breaks. Execute reads the joint, throwing
 * GlyphInvalidDataException if that socket is inactive, then takes the float from breakForceSocket
 * when it is active or otherwise reuses local_breakForce.
 */
using UnityEngine;
using System.Linq;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/BreakForce",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "BreakForce_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint), typeof(System.Single))]
	public class GlyphJointBreakForce : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 
		public float local_breakForce;
		[GlyphDataSocket(typeof(float),true,"breakForce","local_breakForce",false,true,false)]
		public GlyphDataSocket breakForceSocket;
		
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
		

			if (breakForceSocket.isItemActive)
			{
				local_breakForce = breakForceSocket.GetData<float>();
			}
			
			
			 // No clamping or validation happens here: the float, including zero or negative
			 // values, is passed to the joint as is, and control then continues via base.Execute.
			 _refTarget.breakForce = local_breakForce;				
 
			return base.Execute(addl); 
		}

		public override string GetTooltip()
		{
			return
 @"breakForce

The force that needs to be applied for this joint to break.

";
		}
 	} 
}
