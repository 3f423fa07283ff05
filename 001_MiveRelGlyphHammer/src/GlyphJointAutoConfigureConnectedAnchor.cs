/*
 * Toggles whether a Joint computes its connectedAnchor automatically. During Execute the joint is
 * required and read first. The boolean comes from its socket when that socket is active and
 * otherwise from local_autoConfigureConnectedAnchor, which then persists as the node's value. The
 * property is assigned before control passes to base.Execute.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/AutoConfigureConnectedAnchor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "AutoConfigureConnectedAnchor_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint), typeof(bool))]
	public class GlyphJointAutoConfigureConnectedAnchor : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 
		public bool local_autoConfigureConnectedAnchor;
		[GlyphDataSocket(typeof(bool),true,"autoConfigureConnectedAnchor","local_autoConfigureConnectedAnchor",false,true,false)]
		public GlyphDataSocket autoConfigureConnectedAnchorSocket;
		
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
		

			// Skipping the read keeps the previous flag, so an unwired socket repeats the last
			// value instead of resetting to false.
			if (autoConfigureConnectedAnchorSocket.isItemActive)
			{
				local_autoConfigureConnectedAnchor = autoConfigureConnectedAnchorSocket.GetData<bool>();
			}
			
			
			 _refTarget.autoConfigureConnectedAnchor = local_autoConfigureConnectedAnchor;				
 
			return base.Execute(addl); 
		}

		public override string GetTooltip()
		{
			return
 @"autoConfigureConnectedAnchor

Should the connectedAnchor be calculated automatically?

";
		}
 	} 
}
