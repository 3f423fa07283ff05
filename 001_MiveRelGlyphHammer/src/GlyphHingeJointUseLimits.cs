/*
 * Graph node that switches a HingeJoint's limits on or off. Execute pulls the joint from its
 * socket, takes the flag from the useLimits socket when that socket is active or else reuses the
 * stored local value, writes the flag to the joint and then passes control on through the base
 * node.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/HingeJoint/UseLimits",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "UseLimits_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.HingeJoint), typeof(bool))]
	public class GlyphHingeJointUseLimits : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(HingeJoint),true,"HingeJoint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public HingeJoint _refTarget; 
		 
		public bool local_useLimits;
		[GlyphDataSocket(typeof(bool),true,"useLimits","local_useLimits",false,true,false)]
		public GlyphDataSocket useLimitsSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl= null) 		
		{ 		
			
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<HingeJoint>();     
			}
			else
			{
				// A missing joint stops the node before anything is written.
				throw (new GlyphInvalidDataException(_refTargetSocket));  
			}
		

			if (useLimitsSocket.isItemActive)
			{
				local_useLimits = useLimitsSocket.GetData<bool>();
			}
			
			
			 _refTarget.useLimits = local_useLimits;				
 
			return base.Execute(addl); 
		}

		public override string GetTooltip()
		{
			return
 @"useLimits

Enables the joint's limits. Disabled by default.

";
		}
 	} 
}
