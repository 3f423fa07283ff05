/*
 * Getter node for Joint.breakForce. breakForce_GetData, the method bound by the plug attribute,
 * fetches the joint on each call and returns the threshold as a boxed float.
 */
using UnityEngine;
using System.Linq;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/BreakForce",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "BreakForce_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(System.Single))]	
	public class GlyphJointBreakForce_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(float),"breakForce_GetData",true,"breakForce",false,false)]
		public GlyphDataPlug breakForcePlug;
		public object breakForce_GetData()
		{
				// Without an active joint socket the call throws, so consumers never receive a
				// placeholder value.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				// Whatever float the joint holds, such as Infinity, is returned unchanged.
				return _refTarget.breakForce;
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
