/*
 * Writes the useSpring flag of a HingeJoint when the node executes. The joint socket is mandatory
 * and the flag socket is optional. When the flag socket is not active, the field local_useSpring
 * supplies the value instead, so an unconnected node applies whatever that field holds.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/HingeJoint/UseSpring",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "UseSpring_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.HingeJoint), typeof(bool))]
	public class GlyphHingeJointUseSpring : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(HingeJoint),true,"HingeJoint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public HingeJoint _refTarget; 
		 
		public bool local_useSpring;
		[GlyphDataSocket(typeof(bool),true,"useSpring","local_useSpring",false,true,false)]
		public GlyphDataSocket useSpringSocket;
		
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
		

			if (useSpringSocket.isItemActive)
			{
				local_useSpring = useSpringSocket.GetData<bool>();
			}
			
			
			 _refTarget.useSpring = local_useSpring;				
 
			// Reached only after the property is set, so downstream nodes see the updated joint.
			return base.Execute(addl); 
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
