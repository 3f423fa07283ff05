/*
 * Reads Joint.connectedAnchor on demand. The plug attribute binds connectedAnchor_GetData, which
 * returns the current Vector3 boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/ConnectedAnchor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "ConnectedAnchor_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]	
	public class GlyphJointConnectedAnchor_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(Vector3),"connectedAnchor_GetData",true,"connectedAnchor",false,false)]
		public GlyphDataPlug connectedAnchorPlug;
		public object connectedAnchor_GetData()
		{
				// Every call re-resolves the joint from its socket, so the result tracks the
				// current wiring; an inactive socket throws GlyphInvalidDataException rather than
				// returning a zero vector.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				// The value is a copy of the struct, so editing it downstream does not move the
				// joint's anchor.
				return _refTarget.connectedAnchor;
		}	 						



		

		public override string GetTooltip()
		{
			return
 @"connectedAnchor

Position of the anchor relative to the connected Rigidbody.

";
		}
 	} 
}
