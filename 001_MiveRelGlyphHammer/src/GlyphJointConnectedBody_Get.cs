/*
 * Returns the Rigidbody a Joint is connected to through a Rigidbody plug, computed in
 * connectedBody_GetData when the plug is read.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/ConnectedBody",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "ConnectedBody_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rigidbody))]	
	public class GlyphJointConnectedBody_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(Rigidbody),"connectedBody_GetData",true,"connectedBody",false,false)]
		public GlyphDataPlug connectedBodyPlug;
		public object connectedBody_GetData()
		{
				// The lookup runs on each call and overwrites _refTarget.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				// The result may be null when the joint has no connected body; the joint lookup
				// before it throws if its socket is inactive.
				return _refTarget.connectedBody;
		}	 						



		

		public override string GetTooltip()
		{
			return
 @"connectedBody

A reference to another rigidbody this joint connects to.

";
		}
 	} 
}
