/*
 * Exposes HingeJoint.useSpring as a data plug. useSpring_GetData is the method the plug attribute
 * points at, and it is called whenever the value is pulled.
 */
using UnityEngine;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/HingeJoint/UseSpring",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "UseSpring_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.HingeJoint))]
	[GlyphSupportsSocket(typeof(System.Boolean))]	
	public class GlyphHingeJointUseSpring_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(HingeJoint),true,"HingeJoint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public HingeJoint _refTarget; 
		 

		[GlyphDataPlug(typeof(bool),"useSpring_GetData",true,"useSpring",false,false)]
		public GlyphDataPlug useSpringPlug;
		public object useSpring_GetData()
		{
				// The joint is re-read from the socket on each pull, so a rewired input takes
				// effect at once; with no active joint the pull throws GlyphInvalidDataException.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<HingeJoint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				return _refTarget.useSpring;
		}	 						



		

		public override string GetTooltip()
		{
			return
 @"useSpring

Enables the joint's spring. Disabled by default.

";
		}
 	} 
}
