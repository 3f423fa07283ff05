/*
 * Reports a HingeJoint's angular velocity, in degrees per second per the tooltip, through a float
 * data plug. There is no Execute override, so the value is produced only when velocity_GetData is
 * called.
 */
using UnityEngine;
using System.Linq;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/HingeJoint/Velocity",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "Velocity_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.HingeJoint))]
	[GlyphSupportsSocket(typeof(System.Single))]	
	public class GlyphHingeJointVelocity_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(HingeJoint),true,"HingeJoint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public HingeJoint _refTarget; 
		 

		[GlyphDataPlug(typeof(float),"velocity_GetData",true,"velocity",false,false)]
		public GlyphDataPlug velocityPlug;
		public object velocity_GetData()
		{
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<HingeJoint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				// The float is boxed into object for the plug, and each call reads the joint's
				// current velocity rather than a stored one.
				return _refTarget.velocity;
		}	 						



		

		public override string GetTooltip()
		{
			return
 @"velocity

The angular velocity of the joint in degrees per second. (Read Only)

";
		}
 	} 
}
