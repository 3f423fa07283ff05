/*
 * Positions a Joint's anchor relative to its connected Rigidbody. Execute first resolves the
 * joint, throwing if that socket is inactive. It then takes a Vector3 from connectedAnchorSocket
 * when that socket is active or reuses local_connectedAnchor, assigns it and hands control to
 * base.Execute.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/ConnectedAnchor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "ConnectedAnchor_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint), typeof(UnityEngine.Vector3))]
	public class GlyphJointConnectedAnchor : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 
		public Vector3 local_connectedAnchor;
		[GlyphDataSocket(typeof(Vector3),true,"connectedAnchor","local_connectedAnchor",false,true,false)]
		public GlyphDataSocket connectedAnchorSocket;
		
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
		

			if (connectedAnchorSocket.isItemActive)
			{
				local_connectedAnchor = connectedAnchorSocket.GetData<Vector3>();
			}
			
			
			 // Unity recalculates connectedAnchor while autoConfigureConnectedAnchor is on, so in
			 // that mode this write may not persist.
			 _refTarget.connectedAnchor = local_connectedAnchor;				
 
			return base.Execute(addl); 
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
