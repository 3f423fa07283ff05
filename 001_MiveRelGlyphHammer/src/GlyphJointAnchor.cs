/*
 * Sets the anchor position of any Joint, because the socket is typed to the base Joint class
 * rather than HingeJoint. Execute reads the joint, takes the Vector3 from the anchor socket when
 * that socket is active or falls back to local_anchor, assigns it, then continues through
 * base.Execute.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/Anchor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "Anchor_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint), typeof(UnityEngine.Vector3))]
	public class GlyphJointAnchor : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 
		public Vector3 local_anchor;
		[GlyphDataSocket(typeof(Vector3),true,"anchor","local_anchor",false,true,false)]
		public GlyphDataSocket anchorSocket;
		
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
		

			if (anchorSocket.isItemActive)
			{
				local_anchor = anchorSocket.GetData<Vector3>();
			}
			
			
			 // Vector3 is a struct, so the joint receives a copy; later changes to local_anchor do
			 // not move it.
			 _refTarget.anchor = local_anchor;				
 
			return base.Execute(addl); 
		}

		public override string GetTooltip()
		{
			return
 @"anchor

The Position of the anchor around which the joints motion is constrained.

";
		}
 	} 
}
