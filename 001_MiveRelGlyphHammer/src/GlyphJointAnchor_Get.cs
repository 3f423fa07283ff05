/*
 * Getter node for Joint.anchor. anchor_GetData, named in the plug attribute, resolves the joint on
 * demand and returns the anchor as a boxed Vector3.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/Anchor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "Anchor_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]	
	public class GlyphJointAnchor_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(Vector3),"anchor_GetData",true,"anchor",false,false)]
		public GlyphDataPlug anchorPlug;
		public object anchor_GetData()
		{
				// Each call repeats the lookup and throws if the joint socket is inactive, so the
				// plug never yields a stale or default anchor.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				return _refTarget.anchor;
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
