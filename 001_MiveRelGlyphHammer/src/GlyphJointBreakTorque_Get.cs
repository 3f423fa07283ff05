/*
 * Exposes Joint.breakTorque as a float plug. breakTorque_GetData is the source method named in the
 * plug attribute and runs once per pull.
 */
using UnityEngine;
using System.Linq;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/BreakTorque",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "BreakTorque_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(System.Single))]	
	public class GlyphJointBreakTorque_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(float),"breakTorque_GetData",true,"breakTorque",false,false)]
		public GlyphDataPlug breakTorquePlug;
		public object breakTorque_GetData()
		{
				// The joint is resolved on every call and _refTarget is overwritten; an inactive
				// socket raises GlyphInvalidDataException and leaves the previous _refTarget in
				// place.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				// The float is boxed into object for the plug.
				return _refTarget.breakTorque;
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
