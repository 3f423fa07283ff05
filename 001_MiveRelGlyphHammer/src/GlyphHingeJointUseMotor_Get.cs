/*
 * Read-only counterpart of the useMotor setter. The useMotorPlug attribute names useMotor_GetData,
 * which fetches the joint fresh on every call and returns its useMotor flag boxed as object.
 */
using UnityEngine;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/HingeJoint/UseMotor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "UseMotor_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.HingeJoint))]
	[GlyphSupportsSocket(typeof(System.Boolean))]	
	public class GlyphHingeJointUseMotor_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(HingeJoint),true,"HingeJoint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public HingeJoint _refTarget; 
		 

		[GlyphDataPlug(typeof(bool),"useMotor_GetData",true,"useMotor",false,false)]
		public GlyphDataPlug useMotorPlug;
		/// <summary>
		/// Nothing is cached between calls: _refTarget is overwritten each time, and an inactive
		/// joint socket throws rather than returning a default false.
		/// </summary>
		public object useMotor_GetData()
		{
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<HingeJoint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				return _refTarget.useMotor;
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
