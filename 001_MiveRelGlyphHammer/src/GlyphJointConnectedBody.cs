/*
 * Attaches a Joint to another Rigidbody. Execute requires an active joint socket and reads the
 * body from connectedBodySocket when that socket is active, otherwise reusing local_connectedBody.
 * It then assigns the body and continues through base.Execute.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/ConnectedBody",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "ConnectedBody_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint), typeof(UnityEngine.Rigidbody))]
	public class GlyphJointConnectedBody : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 
		public Rigidbody local_connectedBody;
		/// <summary>
		/// Unlike the value setters, this socket attribute names no local field. When the socket is
		/// inactive, the node still falls back to whatever local_connectedBody holds, which may be
		/// null.
		/// </summary>
		[GlyphDataSocket(typeof(Rigidbody),true,"connectedBody",null,false,true,false)]
		public GlyphDataSocket connectedBodySocket;
		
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
		

			if (connectedBodySocket.isItemActive)
			{
				local_connectedBody = connectedBodySocket.GetData<Rigidbody>();
			}
			
			
			 _refTarget.connectedBody = local_connectedBody;				
 
			return base.Execute(addl); 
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
